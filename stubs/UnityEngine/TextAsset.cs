// Stands in for UnityEngine.TextAsset: a text or bytes asset, read from a real file where one exists under the
// player's folders (Lua/, Data/, streaming assets, persistent data), else blank.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] m_bytes = Array.Empty<byte>();
        public string text => new UTF8Encoding(false).GetString(m_bytes).TrimStart('\uFEFF');
        public byte[] bytes => m_bytes;
        public override string ToString() => text;

        static readonly string[] s_exts = { "", ".txt", ".json", ".bytes", ".lua", ".xml", ".csv" };

        // The file for an asset path, tried as given and with the usual text extensions, under each folder.
        internal static string FindFile(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (Path.IsPathRooted(path)) return File.Exists(path) ? path : null;
            var b = AppContext.BaseDirectory;
            foreach (var root in new[] { b, Path.Combine(b, "Lua"), Path.Combine(b, "Data"), Application.streamingAssetsPath, Application.persistentDataPath })
                foreach (var p in new[] { path, Path.ChangeExtension(path, null) })
                    foreach (var e in s_exts)
                    {
                        var f = Path.Combine(root, p.TrimStart('/') + e);
                        if (File.Exists(f)) return f;
                    }
            return null;
        }
        internal static TextAsset Read(string path)
        {
            var f = FindFile(path);
            return f == null ? null : new TextAsset { m_bytes = File.ReadAllBytes(f), name = Path.GetFileNameWithoutExtension(path) };
        }
    }
}
