// Stand-in for UnityEngine.Mesh, MeshFilter and CombineInstance: geometry that keeps its vertices, uvs and
// triangles; CombineMeshes merges them for real. Nothing is drawn.
using System.Collections.Generic;
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public int[] triangles { get; set; } = new int[0];
        /// <summary>
        /// mergeSubMeshes is ignored here, so all input becomes one triangle list, while Unity
        /// keeps one submesh per instance when it is false.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var vs = new List<Vector3>(); var uvs = new List<Vector2>(); var ts = new List<int>();
            foreach (var ci in combine)
            {
                if (ci.mesh == null) continue;
                int b = vs.Count;
                foreach (var v in ci.mesh.vertices) vs.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
                for (int i = 0; i < ci.mesh.vertices.Length; i++) uvs.Add(i < ci.mesh.uv.Length ? ci.mesh.uv[i] : Vector2.zero);
                foreach (var t in ci.mesh.triangles) ts.Add(t + b);
            }
            vertices = vs.ToArray(); uv = uvs.ToArray(); triangles = ts.ToArray();
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_mesh;
        public Mesh mesh { get => m_mesh ??= new Mesh(); set => m_mesh = value; }
    }
}
