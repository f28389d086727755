// Stand-in for android.os.Bundle: the saved state handed to OnCreate (none on a first start) and an intent's extras.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        internal void Put(string key, object value) => _values[key] = value;

        // A value missing or of another type gives the default, as Android's getters do.
        T Get<T>(string key, T defaultValue) => _values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);

        public double GetDouble(string key, double defaultValue) => Get(key, defaultValue);

        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);

        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
    }
}
