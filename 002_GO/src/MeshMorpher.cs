/*
 * Awake copies the first mesh's vertices, uvs and triangles into the object's own mesh. SetMorph
 * turns a position into a pair of neighbouring meshes and a weight, and SetComplexMorph writes the
 * lerped vertices. SetComplexMorph caches its last pair and weight so that repeated calls cost
 * nothing. Update advances a clock and wraps it before each SetMorph.
 */
using UnityEngine;

// Blends the vertices of m_Mesh between the meshes of m_Meshes: SetMorph(0..1) walks the whole list,
// SetComplexMorph blends two of them; with m_AnimateAutomatically one walk takes m_OneLoopLength seconds.
public class MeshMorpher : MonoBehaviour
{
	public Mesh[] m_Meshes;
	public bool m_AnimateAutomatically = true;
	public float m_OneLoopLength = 1f;
	public WrapMode m_WrapMode = WrapMode.Loop;
	public float m_AutomaticTime = 0;
	public int m_SrcMesh = -1;
	public int m_DstMesh = -1;
	public float m_Weight = -1;
	public Mesh m_Mesh;

	public void Awake()
	{
		m_Mesh = GetComponent<MeshFilter>().mesh;
		if (m_Meshes != null && m_Meshes.Length > 0)
		{
			m_Mesh.vertices = (Vector3[])m_Meshes[0].vertices.Clone();
			m_Mesh.uv = m_Meshes[0].uv;
			m_Mesh.triangles = m_Meshes[0].triangles;
		}
	}

	public void SetComplexMorph(int fromMeshIndex, int toMeshIndex, float morph)
	{
		// The cache fields start at -1, so the first call always writes vertices.
		if (fromMeshIndex == m_SrcMesh && toMeshIndex == m_DstMesh && morph == m_Weight)
			return;
		Vector3[] from = m_Meshes[fromMeshIndex].vertices, to = m_Meshes[toMeshIndex].vertices;
		Vector3[] vertices = new Vector3[from.Length];
		for (int i = 0; i < vertices.Length; i++)
			vertices[i] = Vector3.Lerp(from[i], to[i], morph);
		m_Mesh.vertices = vertices;
		m_SrcMesh = fromMeshIndex;
		m_DstMesh = toMeshIndex;
		m_Weight = morph;
	}

	public void SetMorph(float morph)
	{
		// With 5 meshes and morph 0.6, pos is 2.4, so meshes 2 and 3 blend at weight 0.4. With
		// morph 1, pos is 4, from is capped at 3, and the weight is 1 on mesh 4.
		float pos = Mathf.Clamp01(morph) * (m_Meshes.Length - 1);
		int from = Mathf.Min(Mathf.FloorToInt(pos), Mathf.Max(m_Meshes.Length - 2, 0));
		SetComplexMorph(from, Mathf.Min(from + 1, m_Meshes.Length - 1), pos - from);
	}

	public void Update()
	{
		if (!m_AnimateAutomatically)
			return;
		// Time is scaled so that a value of 1 means one full loop.
		m_AutomaticTime += Time.deltaTime / m_OneLoopLength;
		float t = m_AutomaticTime;
		if (m_WrapMode == WrapMode.Loop)
			t -= Mathf.Floor(t);
		else if (m_WrapMode == WrapMode.PingPong)
			t = 1 - Mathf.Abs(t - 2 * Mathf.Floor(t / 2) - 1);
		SetMorph(t);
	}
}
