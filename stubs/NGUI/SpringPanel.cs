// Stand-in for NGUI's SpringPanel: springs a scroll view's panel to a target position over frames, then calls onFinished.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();
	public delegate void OnUpdate();
	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	void Update()
	{
		Vector3 before = transform.localPosition, after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Time.unscaledDeltaTime));
		bool done = (after - target).sqrMagnitude < 0.01f;
		if (done) { after = target; enabled = false; }
		UIScrollView sv = GetComponent<UIScrollView>();
		if (sv != null) sv.MoveRelative(after - before);
		else
		{
			transform.localPosition = after;
			UIPanel p = GetComponent<UIPanel>();
			if (p != null) p.clipOffset -= new Vector2(after.x - before.x, after.y - before.y);
		}
		// This stub has no static current to set around onFinished, unlike NGUI's SpringPanel,
		// which sets SpringPanel.current during the call.
		if (done && onFinished != null) onFinished();
	}

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}
