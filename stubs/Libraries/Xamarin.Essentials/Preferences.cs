// Stand-in for Xamarin.Essentials (Preferences): key/value settings kept in preferences.json in the
// app data folder, so they last between runs.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly object Gate = new object();
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        public static string Get(string key, string defaultValue) => Get<string>(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => Get<bool>(key, defaultValue);

        public static void Set(string key, string value) => Set(key, (object)value);

        public static void Set(string key, bool value) => Set(key, (object)value);

        private static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "preferences.json");

        private static T Get<T>(string key, T defaultValue)
        {
            lock (Gate)
            {
                return Load().TryGetValue(key, out var value) && value is T stored ? stored : defaultValue;
            }
        }

        private static void Set(string key, object value)
        {
            lock (Gate)
            {
                var values = Load();
                values[key] = value;
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        private static Dictionary<string, object> Load() =>
            File.Exists(FilePath)
                ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(FilePath), Settings)
                : new Dictionary<string, object>();
    }
}
