// Stand-in for Microsoft.AppCenter.Analytics.Analytics: TrackEvent keeps each event (name and properties) in memory.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        static readonly List<KeyValuePair<string, IDictionary<string, string>>> trackedEvents = new List<KeyValuePair<string, IDictionary<string, string>>>();

        /// <summary>
        /// The events tracked so far, oldest first.
        /// </summary>
        public static IReadOnlyList<KeyValuePair<string, IDictionary<string, string>>> TrackedEvents
        {
            get
            {
                lock (trackedEvents)
                    return trackedEvents.ToArray();
            }
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var copy = properties == null ? null : new Dictionary<string, string>(properties);
            lock (trackedEvents)
                trackedEvents.Add(new KeyValuePair<string, IDictionary<string, string>>(name, copy));
        }
    }
}
