// Stand-in for NGUI's UIDragObject: moves a target by the drag on its object.
using UnityEngine;

public class UIDragObject : MonoBehaviour
{
	public delegate void OnDragNotification();
	public Transform target;

	void OnDrag(Vector2 delta) { if (enabled && target != null) target.localPosition += new Vector3(delta.x, delta.y); }
}
