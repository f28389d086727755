// Stand-in for Firebase.Messaging.RemoteMessage: a push message, its sender, data pairs and optional notification part.
using System.Collections.Generic;

namespace Firebase.Messaging
{
    public class RemoteMessage
    {
        readonly Notification notification;

        public RemoteMessage(string from, IDictionary<string, string> data, Notification notification = null)
        {
            From = from;
            Data = data ?? new Dictionary<string, string>();
            this.notification = notification;
        }

        public string From { get; }

        public IDictionary<string, string> Data { get; }

        /// <summary>
        /// The notification part; null for a data-only message.
        /// </summary>
        public Notification GetNotification() => notification;

        public class Notification
        {
            public Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }

            public string Body { get; }
        }
    }
}
