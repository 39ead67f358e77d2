// Stand-in for NGUI's EnvelopContent: sizes the widget on its object to enclose the widgets under a target, plus padding.
using UnityEngine;

public class EnvelopContent : MonoBehaviour
{
	public Transform targetRoot;
	public int padLeft, padRight, padBottom, padTop;

	public void Execute()
	{
		UIWidget w = GetComponent<UIWidget>();
		if (w == null || targetRoot == null) return;
		Transform space = transform.parent != null ? transform.parent : transform;
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds(space, targetRoot, false);
		float x0 = b.min.x - padLeft, y0 = b.min.y - padBottom, x1 = b.max.x + padRight, y1 = b.max.y + padTop;
		w.width = Mathf.RoundToInt(x1 - x0);
		w.height = Mathf.RoundToInt(y1 - y0);
		Vector2 po = w.pivotOffset;
		transform.localPosition = new Vector3(Mathf.Lerp(x0, x1, po.x), Mathf.Lerp(y0, y1, po.y), transform.localPosition.z);
	}
}
