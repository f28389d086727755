// Stand-in for Xamarin.Essentials.Preferences (minimal, in memory; the Essentials helper's file-backed version replaces it).
using System.Collections.Concurrent;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>();

        public static string Get(string key, string defaultValue) => values.TryGetValue(key, out var v) ? v : defaultValue;

        public static void Set(string key, string value) => values[key] = value;
    }
}
