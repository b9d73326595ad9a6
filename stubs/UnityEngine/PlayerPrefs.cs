// Stand-in for Unity's PlayerPrefs: one value a key, kept as an int, a float or a string as Unity
// does (GetInt of a key set as a string gives 0). The host loads it from a file at start and saves
// it there at quit.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;

        public static float GetFloat(string key) => values.TryGetValue(key, out object v) && v is float f ? f : 0f;

        public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";

        public static void SetInt(string key, int value) => values[key] = value;

        public static void SetFloat(string key, float value) => values[key] = value;

        public static void SetString(string key, string value) => values[key] = value;

        public static void DeleteAll() => values.Clear();

        /// <summary>The value as it is stored, whatever its type, or null.</summary>
        public static object Peek(string key) => values.TryGetValue(key, out object v) ? v : null;

        sealed class Saved
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        public static void Save(string file)
        {
            Saved saved = new Saved();
            foreach (KeyValuePair<string, object> kv in values)
            {
                if (kv.Value is int i) saved.ints[kv.Key] = i;
                else if (kv.Value is float f) saved.floats[kv.Key] = f;
                else saved.strings[kv.Key] = (string)kv.Value;
            }
            File.WriteAllText(file, JsonSerializer.Serialize(saved));
        }

        /// <summary>Replaces every value with the file's; a missing file is an empty save.</summary>
        public static void Load(string file)
        {
            values.Clear();
            if (!File.Exists(file)) return;
            Saved saved = JsonSerializer.Deserialize<Saved>(File.ReadAllText(file));
            foreach (KeyValuePair<string, int> kv in saved.ints) values[kv.Key] = kv.Value;
            foreach (KeyValuePair<string, float> kv in saved.floats) values[kv.Key] = kv.Value;
            foreach (KeyValuePair<string, string> kv in saved.strings) values[kv.Key] = kv.Value;
        }
    }
}
