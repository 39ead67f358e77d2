// Stand-in for NGUI's UICenterOnChild: springs the scroll view so that the child nearest the view's centre (or a given one) sits in it.
using UnityEngine;

/// <summary>
/// Centres only at Start and when called, unlike NGUI, which also recentres each time a drag on the
/// scroll view ends.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);
	public float springStrength = 8f;
	public SpringPanel.OnFinished onFinished;
	public OnCenterCallback onCenter;

	void Start() { Recenter(); }

	UIScrollView ScrollView() { return NGUITools.FindInParents<UIScrollView>(gameObject); }

	Vector3 ViewCenter(UIPanel p) { Vector3[] c = p.worldCorners; return (c[0] + c[2]) * 0.5f; }

	public void Recenter()
	{
		UIScrollView sv = ScrollView();
		if (sv == null) return;
		Vector3 center = ViewCenter(sv.panel);
		Transform closest = null;
		float min = float.MaxValue;
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float d = (t.position - center).sqrMagnitude;
			if (d < min) { min = d; closest = t; }
		}
		if (closest != null) CenterOn(closest);
	}

	public void CenterOn(Transform target)
	{
		UIScrollView sv = ScrollView();
		if (sv == null || target == null) return;
		Transform pt = sv.panel.transform;
		Vector3 offset = pt.InverseTransformPoint(target.position) - pt.InverseTransformPoint(ViewCenter(sv.panel));
		if (!sv.canMoveHorizontally) offset.x = 0f;
		if (!sv.canMoveVertically) offset.y = 0f;
		offset.z = 0f;
		SpringPanel.Begin(pt.gameObject, pt.localPosition - offset, springStrength).onFinished = onFinished;
		if (onCenter != null) onCenter(target.gameObject);
	}
}
