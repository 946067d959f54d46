/*
 * Stand-in for Unity's PlayerPrefs: ints and strings by key, kept in a text file so that a save
 * lasts from one run to the next. The file is Engine.prefsFile: the PLAYERPREFS_FILE environment
 * variable, else PlayerPrefs.txt in the user's local application data folder. Changes are written
 * at the end of each frame and when the program quits.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        internal static string file = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ??
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EscapeRoom", "PlayerPrefs.txt");
        private static Dictionary<string, object> values;
        private static bool dirty;

        private static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, object>();
                    if (File.Exists(file))
                    {
                        foreach (string line in File.ReadAllLines(file))
                        {
                            string[] parts = line.Split('\t', 3);
                            values[parts[0]] = parts[1] == "int" ? int.Parse(parts[2]) : parts[2];
                        }
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            object value;
            return Values.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
        }

        public static string GetString(string key)
        {
            object value;
            return Values.TryGetValue(key, out value) && value is string ? (string)value : "";
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            dirty = true;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
            dirty = true;
        }

        internal static void Open(string path)
        {
            file = path;
            values = null;
            dirty = false;
        }

        internal static void Save()
        {
            if (!dirty)
            {
                return;
            }
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> pair in values)
            {
                lines.Add(pair.Key + "\t" + (pair.Value is int ? "int" : "string") + "\t" + pair.Value);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            File.WriteAllLines(file, lines);
            dirty = false;
        }
    }
}
