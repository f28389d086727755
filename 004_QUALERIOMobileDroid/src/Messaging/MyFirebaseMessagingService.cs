/*
 * Receives Firebase Cloud Messaging messages while the app runs and shows each one as a local
 * Android notification. OnMessageReceived logs the message and passes it to SendLocalNotification.
 * SendLocalNotification copies the data payload into an intent for MainActivity and wraps it in a
 * pending intent. It then posts a notification with the message's title and body on MainActivity's
 * channel. Exceptions in both steps are logged and not rethrown.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Firebase.Messaging;
using DarkIce.Toolkit.Core.Utilities;
using AndroidX.Core.App;

using Uri = Android.Net.Uri;
using Debug = System.Diagnostics.Debug;
using Log = Android.Util.Log;
using QUALERIO.Mobile.Resx;
using QUALERIO.Common.Messages;
using Android.Gms.Common.Apis;
using Xamarin.Forms;
using QUALERIO.Mobile.Messages;
using QUALERIO.Mobile.Interfaces;


namespace QUALERIO.Mobile.Droid.Messaging
{
    /// <summary>
    /// Exported with the messaging-event intent filter so Firebase can deliver messages to this
    /// service.
    /// </summary>
    [Service(Exported = true)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        const string TAG = "MyFirebaseMsgService";

        //This constructor seems to be necessary for Xamarin.Android. Otherwise
        //you will get the following error each time a message is received:
        //Mono.Android.Platform.JniEnvironment+AndroidEnvironmentException: 
        //Attempting to use an uninitialized AndroidRuntime.
        public MyFirebaseMessagingService(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Parameterless constructor for the Android system to create the service.
        public MyFirebaseMessagingService()
        {
        }

        /// <summary>
        /// Called when message is received.
        /// </summary>
        /// <param name="message">Message.</param>
        public override void OnMessageReceived(RemoteMessage message)
        {
            try
            {
                base.OnMessageReceived(message);
                Logging.Log("MESSSAGE RECEIVED BY CUSTOM HANDLER");
                SendLocalNotification(message);
            }
            catch (Exception e)
            {
                Logging.Log(e);
            }

        }

        /// <summary>
        /// Create and show a simple notification containing the received FCM message.
        /// </summary>
        /// <param name="message">FCM message received.</param>
        private void SendLocalNotification(RemoteMessage message)
        {
            try
            {
                // Tapping the notification opens MainActivity, which receives the message's data
                // entries as intent extras.
                var intent = new Intent(this, typeof(MainActivity));
                Random generator = new Random();
                int rand = generator.Next();
                // Each data key and value becomes a string extra, and an empty or null payload
                // adds none.
                if (message.Data != null && message.Data.Any())
                {
                    foreach (var kvp in message.Data)
                        intent.PutExtra(kvp.Key, kvp.Value);
                }
                // Android treats intents that differ only in extras as equal. A random request
                // code therefore keeps each pending intent separate, so an older notification's
                // extras are not reused.
                var pendingIntent = PendingIntent.GetActivity(this, rand, intent, PendingIntentFlags.Immutable);

                Log.Debug(TAG, "From: " + message.From);
                // A data-only message has no notification part, so title and body become null and
                // the notification shows empty text.
                var title = message.GetNotification()?.Title;
                var messageBody = message.GetNotification()?.Body;
                Log.Debug(TAG, messageBody ?? string.Empty);
                // BigTextStyle lets the full body expand beyond one line, and auto-cancel removes
                // the notification once it is tapped.
                var builder = new NotificationCompat.Builder(this, MainActivity.CHANNEL_ID)
                          .SetAutoCancel(true)
                          .SetSmallIcon(QUALERIO.Mobile.Droid.Resource.Drawable.ic_app)
                          .SetColor(AndroidX.Core.Content.ContextCompat.GetColor(this, QUALERIO.Mobile.Droid.Resource.Color.brandTerciary))
                          .SetContentTitle(title)
                          .SetContentText(messageBody)
                          .SetContentIntent(pendingIntent)
                          .SetStyle(new NotificationCompat.BigTextStyle().BigText(messageBody));

                var notificationManager = NotificationManagerCompat.From(this);

                // The notification id is always 0, so each new message replaces the previous
                // notification instead of adding another.
                notificationManager.Notify(0, builder.Build());
            }
            catch (Exception e)
            {
                Logging.Log(e);
            }
        }
    }


}
