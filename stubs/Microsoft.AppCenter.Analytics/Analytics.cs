// Stand-in for Microsoft.AppCenter.Analytics.Analytics: no analytics service on this host, so a tracked event goes nowhere.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
        }
    }
}
