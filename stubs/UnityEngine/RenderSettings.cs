// Stand-in for UnityEngine.RenderSettings, LayerMask, GUI and GUILayout: scene render settings, layer names
// and immediate-mode GUI calls that draw nothing.
namespace UnityEngine
{
    public static class RenderSettings
    {
        public static bool fog { get; set; }
    }
    public struct LayerMask
    {
        // The built-in layers, then each user layer the code names gets the next free slot from 8 on.
        static readonly System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            int i = names.IndexOf(layerName);
            if (i < 0 && names.Count < 32) { i = names.Count; names.Add(layerName); }
            return i;
        }
    }
    public static class GUI
    {
        public static Color color { get; set; } = Color.white;
    }
    public static class GUILayout
    {
        public static void Label(string text) { }
    }
}
