// Stand-in for UnityEngine.Font: a font asset; no glyphs are rendered, so its texture is never rebuilt.
namespace UnityEngine
{
    public sealed class Font : Object
    {
        static System.Action<Font> rebuilt;
        public static event System.Action<Font> textureRebuilt { add => rebuilt += value; remove => rebuilt -= value; }
    }
}
