// Stand-in for UnityEngine: PlayerPrefs kept in a file, and Resources (assets the player registered, else blank placeholders).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string s_path = "save.txt";
        static SortedDictionary<string, object> s_data;

        public static string FilePath
        {
            get { return s_path; }
            set { s_path = value; s_data = null; }
        }

        internal static SortedDictionary<string, object> Data
        {
            get
            {
                if (s_data == null) Load();
                return s_data;
            }
        }

        internal static void Reset()
        {
            s_data = null;
        }

        static void Load()
        {
            s_data = new SortedDictionary<string, object>(StringComparer.Ordinal);
            if (!File.Exists(s_path)) return;
            foreach (string line in File.ReadAllLines(s_path))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3) continue;
                string key = Unescape(parts[1]), text = Unescape(parts[2]);
                if (parts[0] == "i") s_data[key] = int.Parse(text, CultureInfo.InvariantCulture);
                else if (parts[0] == "f") s_data[key] = float.Parse(text, CultureInfo.InvariantCulture);
                else s_data[key] = text;
            }
        }

        public static void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in Data)
            {
                string type = pair.Value is int ? "i" : pair.Value is float ? "f" : "s";
                sb.Append(type).Append('\t').Append(Escape(pair.Key)).Append('\t').Append(Escape(Format(pair.Value))).Append('\n');
            }
            File.WriteAllText(s_path, sb.ToString());
        }

        internal static string Format(object value)
        {
            return value is float ? ((float)value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return sb.ToString();
        }

        static T Get<T>(string key, T defaultValue)
        {
            object value;
            return Data.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
        }

        /// <summary>
        /// This stub rewrites the whole file on every set, whereas Unity keeps changes in memory
        /// until Save is called or the application quits.
        /// </summary>
        static void Set(string key, object value)
        {
            Data[key] = value;
            Save();
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Get(key, defaultValue);
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Get(key, defaultValue);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Get(key, defaultValue);
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value);
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value);
        }

        public static void SetString(string key, string value)
        {
            Set(key, value ?? "");
        }

        public static bool HasKey(string key)
        {
            return Data.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            if (Data.Remove(key)) Save();
        }

        public static void DeleteAll()
        {
            Data.Clear();
            Save();
        }
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> s_registered = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, Object> s_placeholders = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        public static void Register(string path, Object asset)
        {
            GameObject go = asset as GameObject ?? (asset is Component ? ((Component)asset).gameObject : null);
            if (go != null)
            {
                go.m_asset = true;
                go.m_active = true;
                Engine.SyncTree(go);
            }
            s_registered[path] = asset;
        }

        internal static void Reset()
        {
            s_registered.Clear();
            s_placeholders.Clear();
        }

        static Object As(Object asset, Type type)
        {
            if (type.IsInstanceOfType(asset)) return asset;
            GameObject go = asset as GameObject ?? (asset is Component ? ((Component)asset).gameObject : null);
            if (go == null) return null;
            return type == typeof(GameObject) ? go : typeof(Component).IsAssignableFrom(type) ? go.GetComponent(type) : null;
        }

        /// <summary>
        /// When nothing is registered under the path, this stub builds and caches a blank
        /// placeholder for each path-and-type pair, whereas Unity returns null when no asset is
        /// found.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            Object asset;
            if (s_registered.TryGetValue(path, out asset) && As(asset, typeof(T)) != null) return (T)As(asset, typeof(T));
            string key = path + "|" + typeof(T).FullName;
            if (s_placeholders.TryGetValue(key, out asset)) return (T)asset;
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (typeof(T) == typeof(GameObject) || typeof(Component).IsAssignableFrom(typeof(T)))
            {
                GameObject go = new GameObject(name);
                go.m_asset = true;
                if (typeof(T) != typeof(GameObject)) go.AddComponent(typeof(T));
                asset = As(go, typeof(T));
            }
            else if (!typeof(T).IsAbstract)
            {
                asset = (Object)Activator.CreateInstance(typeof(T), true);
                asset.name = name;
            }
            s_placeholders[key] = asset;
            return (T)asset;
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            List<string> paths = new List<string>();
            foreach (string p in s_registered.Keys)
            {
                if ((p.Equals(path, StringComparison.OrdinalIgnoreCase) || p.StartsWith(path + "/", StringComparison.OrdinalIgnoreCase)) && As(s_registered[p], systemTypeInstance) != null) paths.Add(p);
            }
            paths.Sort(StringComparer.OrdinalIgnoreCase);
            return paths.ConvertAll(p => As(s_registered[p], systemTypeInstance)).ToArray();
        }

        /// <summary>
        /// This stub drops only matching placeholders and accepts any object, whereas Unity rejects
        /// GameObjects and Components here and unloads the asset's data from memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (KeyValuePair<string, Object> pair in new List<KeyValuePair<string, Object>>(s_placeholders))
            {
                if (ReferenceEquals(pair.Value, assetToUnload)) s_placeholders.Remove(pair.Key);
            }
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            GC.Collect();
            return new AsyncOperation();
        }
    }
}
