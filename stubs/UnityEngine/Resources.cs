// Stands in for UnityEngine.Resources: assets by path. A text asset is read from a real file where one exists;
// any other asked-for asset is a blank placeholder of the asked type named after the path, the same one each time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<(string, Type), Object> s_loaded = new Dictionary<(string, Type), Object>();

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (s_loaded.TryGetValue((path, systemTypeInstance), out var o) && o != null) return o;
            return s_loaded[(path, systemTypeInstance)] = Asset(path, systemTypeInstance, Path.GetFileName(path));
        }
        internal static Object Asset(string path, Type type, string name)
        {
            if (type == typeof(TextAsset) || type == typeof(Object))
            {
                var text = TextAsset.Read(path);
                if (text != null || type == typeof(TextAsset)) return text ?? new TextAsset { name = name };
            }
            return Placeholder.For(type, name, null);
        }

        // The folder's assets: its real text files as TextAssets, else none (there is no list of the rest).
        public static T[] LoadAll<T>(string path) where T : Object
        {
            var dir = new[] { AppContext.BaseDirectory, Application.streamingAssetsPath }.Select(r => Path.Combine(r, path)).FirstOrDefault(Directory.Exists);
            if (dir == null || !typeof(T).IsAssignableFrom(typeof(TextAsset))) return new T[0];
            return Directory.GetFiles(dir).Select(f => (T)(Object)TextAsset.Read(f)).ToArray();
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object => Object.Find(typeof(T), true).Cast<T>().ToArray();
        public static AsyncOperation UnloadUnusedAssets()
        {
            foreach (var k in s_loaded.Where(p => p.Value == null).Select(p => p.Key).ToList()) s_loaded.Remove(k);
            return new AsyncOperation();
        }
    }
}
