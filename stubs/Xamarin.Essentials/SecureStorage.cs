// Stand-in for Xamarin.Essentials.SecureStorage: values kept in securestorage.json in the app's data folder (no keystore on this host).
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly KeyValueFile Store = new KeyValueFile("securestorage.json");

        public static Task<string> GetAsync(string key) => Task.FromResult(Store.Get(key));

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new System.ArgumentNullException(nameof(value));
            Store.Set(key, value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key) => Store.Remove(key);

        public static void RemoveAll() => Store.Clear();
    }
}
