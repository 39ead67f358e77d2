// Stand-in for NGUI's UIGeometry: its custom-write callback type.
using System.Collections.Generic;
using UnityEngine;

public class UIGeometry
{
	public delegate void OnCustomWrite(List<Vector3> v, List<Vector2> u, List<Color> c, List<Vector3> n, List<Vector4> t, List<Vector4> u2);
}
