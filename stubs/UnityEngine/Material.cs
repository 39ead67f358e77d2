// Stand-in for UnityEngine.Material and Shader: keep the shader, the textures, colours, numbers and render queue
// that they are given.
using System.Collections.Generic;
namespace UnityEngine
{
    public class Material : Object
    {
        // A list, not a dictionary, so that the engine's copy of an object (Instantiate) copies it too.
        readonly List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();
        internal Material() { }
        public Material(Material source)
        {
            shader = source.shader; name = source.name; renderQueue = source.renderQueue; shaderKeywords = source.shaderKeywords;
            mainTextureScale = source.mainTextureScale; mainTextureOffset = source.mainTextureOffset;
            props.AddRange(source.props);
        }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;
        public Texture mainTexture { get => Get<Texture>("_MainTex", null); set => Set("_MainTex", value); }
        public Vector2 mainTextureScale { get; set; } = Vector2.one;
        public Vector2 mainTextureOffset { get; set; }
        public string[] shaderKeywords { get; set; } = new string[0];
        public Color color { get => Get("_Color", Color.white); set => Set("_Color", value); }
        T Get<T>(string n, T d) => props.Find(p => p.Key == n).Value is T t ? t : d;
        void Set(string n, object v) { props.RemoveAll(p => p.Key == n); props.Add(new KeyValuePair<string, object>(n, v)); }
        /// <summary>
        /// Only names set on this material count here, while Unity asks whether its shader declares
        /// the property.
        /// </summary>
        public bool HasProperty(string n) => props.Exists(p => p.Key == n);
        public void SetFloat(string n, float v) => Set(n, v);
        public void SetVector(string n, Vector4 v) => Set(n, v);
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> known = new Dictionary<string, Shader>();
        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            // Any non-empty name yields a shader here, while Unity returns null for one it cannot
            // find.
            if (!known.TryGetValue(name, out var s)) known[name] = s = new Shader { name = name };
            return s;
        }
    }
}
