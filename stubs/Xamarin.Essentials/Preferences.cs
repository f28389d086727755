// Stand-in for Xamarin.Essentials.Preferences: values kept in preferences.json in the app's data folder.
using System;
using System.Globalization;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly KeyValueFile Store = new KeyValueFile("preferences.json");

        public static bool ContainsKey(string key) => Store.Contains(key);

        public static void Remove(string key) => Store.Remove(key);

        public static void Clear() => Store.Clear();

        public static string Get(string key, string defaultValue) => Store.Get(key) ?? defaultValue;

        public static bool Get(string key, bool defaultValue) =>
            Store.Get(key) is string text && bool.TryParse(text, out var value) ? value : defaultValue;

        public static DateTime Get(string key, DateTime defaultValue) =>
            Store.Get(key) is string text && long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? DateTime.FromBinary(value) : defaultValue;

        public static void Set(string key, string value) => Store.Set(key, value);

        public static void Set(string key, bool value) => Store.Set(key, value.ToString());

        // Kept as DateTime.ToBinary, as Essentials does, so the kind survives.
        public static void Set(string key, DateTime value) => Store.Set(key, value.ToBinary().ToString(CultureInfo.InvariantCulture));
    }
}
