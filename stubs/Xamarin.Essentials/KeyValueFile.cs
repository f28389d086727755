// A string-keyed store kept as one JSON file in FileSystem.AppDataDirectory; backs the Preferences and SecureStorage stand-ins.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    sealed class KeyValueFile
    {
        readonly string _name;
        readonly object _gate = new object();

        public KeyValueFile(string name) { _name = name; }

        string FilePath => Path.Combine(FileSystem.AppDataDirectory, _name);

        Dictionary<string, string> Read()
        {
            var path = FilePath;
            if (!File.Exists(path))
                return new Dictionary<string, string>();
            return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>();
        }

        void Write(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(FileSystem.AppDataDirectory);
            var temp = FilePath + ".tmp";
            File.WriteAllText(temp, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
            File.Move(temp, FilePath, true);
        }

        public string Get(string key)
        {
            lock (_gate)
                return Read().TryGetValue(key, out var value) ? value : null;
        }

        public bool Contains(string key)
        {
            lock (_gate)
                return Read().ContainsKey(key);
        }

        public void Set(string key, string value)
        {
            lock (_gate)
            {
                var values = Read();
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
                Write(values);
            }
        }

        public bool Remove(string key)
        {
            lock (_gate)
            {
                var values = Read();
                var removed = values.Remove(key);
                if (removed)
                    Write(values);
                return removed;
            }
        }

        public void Clear()
        {
            lock (_gate)
                Write(new Dictionary<string, string>());
        }
    }
}
