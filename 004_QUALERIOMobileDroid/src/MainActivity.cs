/*
 * Hosts the Xamarin.Forms app as the Android launcher activity. OnCreate registers the fingerprint
 * resolver, fixes tablet orientation, sets the toolbar and tab layouts, runs common Android setup,
 * then builds and loads the shared App and keeps it in a static field. The lifecycle,
 * activity-result and permission callbacks pass their data on to App, MSAL and the permission
 * libraries. The crash handlers format the exception text and send it to LogError. LogError logs
 * out and logs the error on a background task, and it blocks the calling thread until that task
 * sets a shared reset event.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Privara.Sdk;
using Firebase;
using Firebase.Messaging;
using Microsoft.Identity.Client;
using Plugin.CurrentActivity;
using Plugin.Fingerprint;
using Plugin.Permissions;
using PCLCrypto.Protocols;
using Plugin.StoreReview;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.Threading;
using System.Net.Http;

namespace QUALERIO.Mobile.Droid
{
    [Activity(Label = "Evrarex.Mobile", 
        Icon = "@mipmap/icon", 
        Theme = "@style/MyTheme.Splash",
        MainLauncher = true, 
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.UiMode | Android.Content.PM.ConfigChanges.KeyboardHidden, 
        ScreenOrientation = ScreenOrientation.Sensor)]
    public class MainActivity : FormsAppCompatActivity
    {
        internal static readonly string CHANNEL_ID = "evrarex_notification_channel";
        internal static readonly int NOTIFICATION_ID = 100;

        /// <summary>
        /// Shared with the crash path, which calls Logout and LogError on it; it is null until
        /// OnCreate runs, hence the null-conditional calls there.
        /// </summary>
        internal static App _app;
        /// <summary>
        /// Set by each constructor call, so it refers to the most recently created activity;
        /// RootFindViewById reads it.
        /// </summary>
        private static MainActivity _this;

        // Reset event for LogError task
        static readonly ManualResetEvent resetEvent = new ManualResetEvent(false);

        internal static readonly int GoogleApiAvailabilityActivityResponseCode = 2404;


        public MainActivity()
        {
            _this = this;
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Registers a resolver so the fingerprint plugin can obtain this activity.
            CrossFingerprint.SetCurrentActivityResolver(() => this);

            // Tablets are held to sensor-driven portrait, overriding the Sensor orientation from
            // the attribute, while phones keep that attribute value.
            if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                RequestedOrientation = ScreenOrientation.SensorPortrait;
            }


            // Assigned before base.OnCreate and LoadApplication so Forms uses these layouts for
            // its toolbar and tabs.
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabs;

            base.OnCreate(bundle);

            // Common Android setup runs after the base activity exists and before the App is
            // constructed, and it receives the saved-state bundle.
            QUALERIO.Droid.Common.InitialiastionCommon.InitaliseAndroid(this, bundle);

            _app = new App();

            LoadApplication(_app);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Records when the activity left the foreground, stored on App where shared code can
            // read it.
            App.LastActive = DateTime.Now;
        }

        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Hands the result to MSAL so that an interactive sign-in started from this activity
            // can continue.
            AuthenticationContinuationHelper.SetAuthenticationContinuationEventArgs(requestCode, resultCode, data);
        }

        protected override void OnResume()
        {
            base.OnResume();


        }

        /// <summary>
        /// Accepts a certificate only when the handshake reported no policy errors; a name mismatch
        /// or an untrusted chain makes it return false.
        /// </summary>
        private static bool ServerCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string error = $"Android app crashed due to Unhandled Exception : {e.ExceptionObject?.ToString()}";

            LogError(error);

        }

        private static void HandleAndroidException(object sender, RaiseThrowableEventArgs e)
        {
            string error = $"Android app crashed due to Android Exception : {e.Exception?.ToString()}";

            LogError(error);
        }


        /// <summary>
        /// Logout runs before the error is logged, so the user is signed out even if logging
        /// throws, because the finally block still sets the event.
        /// </summary>
        private static void LogError(string error)
        {
            // The work runs on the thread pool while the caller blocks on resetEvent, so the
            // crashing thread does not go on until the task finishes.
            Task.Run(async () => {
                try
                {
                    _app?.Logout();

                    _app?.LogError(error, null);

                    // This pause runs before the event is set, which holds the crashing thread for
                    // two more seconds after the log call returns.
                    await Task.Delay(2000);
                }
                finally
                {
                    // Signal completion
                    resetEvent.Set();
                }
            });

            // Wait for signal from LogError
            resetEvent.WaitOne();
        }


        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Every handler gets the same result, in this order: Essentials first, then the
            // permissions plugin, then the base activity.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public static Android.Views.View RootFindViewById<T>(int id) where T : Android.Views.View
        {
            // Depends on an activity having been constructed, because the lookup runs on whichever
            // instance the constructor last stored.
            return _this.FindViewById<T>(id);
        }
        
    }
}
