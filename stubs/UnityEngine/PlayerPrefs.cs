// Stand-in for UnityEngine.PlayerPrefs: kept in <persistentDataPath>/PlayerPrefs.json; Save writes the file.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class PlayerPrefs
    {
        static Dictionary<string, int> s_Ints;
        static string s_File;

        // Loaded again when persistentDataPath changes.
        static Dictionary<string, int> Ints
        {
            get
            {
                string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
                if (s_Ints == null || file != s_File)
                {
                    s_File = file;
                    s_Ints = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(file)) : new Dictionary<string, int>();
                }
                return s_Ints;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            int v;
            return Ints.TryGetValue(key, out v) ? v : defaultValue;
        }

        public static void SetInt(string key, int value) { Ints[key] = value; }

        /// <summary>
        /// Only this call writes the file, unlike Unity, which also saves prefs to disk when the
        /// application quits.
        /// </summary>
        public static void Save()
        {
            Dictionary<string, int> ints = Ints;
            File.WriteAllText(s_File, JsonSerializer.Serialize(ints));
        }
    }
}
