// Stand-in for UnityEngine.Renderer and its kinds (mesh, sprite, skinned mesh, particle): nothing is drawn;
// they keep their materials and sorting. Reading material gives the renderer its own copies.
using System.Linq;
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_shared = new Material[1];
        bool m_instanced;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public Material sharedMaterial
        {
            get => m_shared.Length > 0 ? m_shared[0] : null;
            set { if (m_shared.Length == 0) m_shared = new Material[1]; m_shared[0] = value; m_instanced = false; }
        }
        public Material material { get { Instance(); return sharedMaterial; } set => sharedMaterial = value; }
        public Material[] materials
        {
            get { Instance(); return (Material[])m_shared.Clone(); }
            set { m_shared = (Material[])(value ?? new Material[0]).Clone(); m_instanced = false; }
        }
        void Instance()
        {
            if (m_instanced) return;
            m_shared = m_shared.Select(m => m == null ? null : new Material(m) { name = m.name + " (Instance)" }).ToArray();
            if (m_shared.Length > 0 && m_shared[0] == null) m_shared[0] = new Material { name = "Default-Material (Instance)" };
            m_instanced = true;
        }
    }
    public class MeshRenderer : Renderer { }
    public sealed class SkinnedMeshRenderer : Renderer { }
    public sealed class ParticleSystemRenderer : Renderer
    {
        public float velocityScale { get; set; }
        public float lengthScale { get; set; } = 2f;
    }
    public sealed class SpriteRenderer : Renderer { public Color color { get; set; } = Color.white; }
}
