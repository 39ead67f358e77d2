// Stand-in for UnityEngine.Font: a font asset; no glyphs are rendered.
namespace UnityEngine
{
    public sealed class Font : Object { }
}
