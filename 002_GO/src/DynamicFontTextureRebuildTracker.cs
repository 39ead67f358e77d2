using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Notes each dynamic font whose glyph texture is rebuilt during a frame and, in LateUpdate, runs the
// rebuild method m_RebuildForFont once for each of them.
public class DynamicFontTextureRebuildTracker : MonoBehaviour
{
    public class FontUpdateNode
    {
        public Font font;
        public FontUpdateNode(Font font) { this.font = font; }
    }

    public static DynamicFontTextureRebuildTracker m_Instance;
    public MethodInfo m_RebuildForFont;
    public List<FontUpdateNode> m_FontUpdateList = new List<FontUpdateNode>();

    public void Awake()
    {
        m_Instance = this;
    }

    public void Start()
    {
        Font.textureRebuilt += OnFontTextureRebuilt;
    }

    public void OnDestroy()
    {
        Font.textureRebuilt -= OnFontTextureRebuilt;
        if (m_Instance == this) m_Instance = null;
    }

    public void OnFontTextureRebuilt(Font font)
    {
        if (!m_FontUpdateList.Exists(node => node.font == font)) m_FontUpdateList.Add(new FontUpdateNode(font));
    }

    public void LateUpdate()
    {
        if (m_RebuildForFont != null)
        {
            foreach (FontUpdateNode node in m_FontUpdateList) m_RebuildForFont.Invoke(null, new object[] { node.font });
        }
        m_FontUpdateList.Clear();
    }
}
