// Stand-in for Firebase.Messaging.FirebaseMessagingService: the service base the host hands each received message to.
using System;
using Android.Runtime;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Android.App.Service
    {
        public FirebaseMessagingService()
        {
        }

        protected FirebaseMessagingService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }
    }
}
