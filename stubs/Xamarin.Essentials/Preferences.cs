// Stands in for Xamarin.Essentials' Preferences: key/value pairs kept in preferences.json in the app's
// data folder (FileSystem.AppDataDirectory), read and written on each call. Values are stored as text:
// numbers in the invariant culture, dates in round-trip ("o") form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private const string FileName = "preferences.json";

        private static readonly object Gate = new object();

        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            // Keeps date-like text as text instead of turning it into a DateTime.
            DateParseHandling = DateParseHandling.None
        };

        private static string FilePath => Path.Combine(FileSystem.AppDataDirectory, FileName);

        public static bool ContainsKey(string key)
        {
            lock (Gate)
            {
                return Load().ContainsKey(key);
            }
        }

        public static void Remove(string key)
        {
            lock (Gate)
            {
                var values = Load();
                if (values.Remove(key))
                {
                    Save(values);
                }
            }
        }

        public static string Get(string key, string defaultValue) =>
            Read(key, out var text) ? text : defaultValue;

        public static int Get(string key, int defaultValue) =>
            Read(key, out var text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value)
                ? value
                : defaultValue;

        public static DateTime Get(string key, DateTime defaultValue) =>
            Read(key, out var text) && DateTime.TryParseExact(text, "o", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var value)
                ? value
                : defaultValue;

        public static void Set(string key, string value) => Write(key, value);

        public static void Set(string key, int value) => Write(key, value.ToString(CultureInfo.InvariantCulture));

        /// <summary>
        /// Xamarin.Essentials keeps a DateTime as the long from ToBinary and reads it back with
        /// FromBinary; this stub keeps round-trip text instead, which Get(key, DateTime) parses
        /// back.
        /// </summary>
        public static void Set(string key, DateTime value) => Write(key, value.ToString("o", CultureInfo.InvariantCulture));

        private static bool Read(string key, out string text)
        {
            lock (Gate)
            {
                return Load().TryGetValue(key, out text);
            }
        }

        // A null value removes the key.
        private static void Write(string key, string text)
        {
            lock (Gate)
            {
                var values = Load();
                if (text == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = text;
                }
                Save(values);
            }
        }

        private static Dictionary<string, string> Load()
        {
            var path = FilePath;
            if (!File.Exists(path))
            {
                return new Dictionary<string, string>();
            }
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path), JsonSettings)
                ?? new Dictionary<string, string>();
        }

        private static void Save(Dictionary<string, string> values)
        {
            var path = FilePath;
            var temporary = path + ".tmp";
            File.WriteAllText(temporary, JsonConvert.SerializeObject(values, Formatting.Indented));
            if (File.Exists(path))
            {
                File.Replace(temporary, path, null);
            }
            else
            {
                File.Move(temporary, path);
            }
        }
    }
}
