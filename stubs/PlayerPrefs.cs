// Stand-in for Unity, written for this project: PlayerPrefs kept in a JSON file.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        public class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static string path = "game.prefs";
        static Store store;

        static Store Values => store ??= File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();

        public static void Open(string file)
        {
            path = file;
            store = null;
        }

        public static void Save()
        {
            File.WriteAllText(path, JsonSerializer.Serialize(Values));
        }

        public static bool HasKey(string key)
        {
            return Values.ints.ContainsKey(key) || Values.floats.ContainsKey(key) || Values.strings.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            store = new Store();
        }

        /// <summary>
        /// DeleteKey is private in this stub, while Unity's PlayerPrefs.DeleteKey is public.
        /// </summary>
        static void DeleteKey(string key)
        {
            Values.ints.Remove(key);
            Values.floats.Remove(key);
            Values.strings.Remove(key);
        }

        public static int GetInt(string key, int defaultValue = 0) => Values.ints.GetValueOrDefault(key, defaultValue);

        public static float GetFloat(string key, float defaultValue = 0f) => Values.floats.GetValueOrDefault(key, defaultValue);

        public static string GetString(string key, string defaultValue = "") => Values.strings.GetValueOrDefault(key, defaultValue);

        public static void SetInt(string key, int value)
        {
            DeleteKey(key);
            Values.ints[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            DeleteKey(key);
            Values.floats[key] = value;
        }

        public static void SetString(string key, string value)
        {
            DeleteKey(key);
            Values.strings[key] = value;
        }
    }
}
