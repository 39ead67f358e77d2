// Stand-in for NGUI's UITable: lays its (active) children out in rows and columns sized by their widgets' bounds.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays the children out as a grid: GetChildList picks them (skipping inactive ones when
/// hideInactive is set) and sorts them, and Reposition sizes columns and rows from their scaled
/// widget bounds, places them down or up with padding, shifts them by pivot and calls onReposition.
/// </summary>
public class UITable : UIWidgetContainer
{
	public enum Direction { Down, Up }
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
	public delegate void OnReposition();

	public int columns;
	public Direction direction = Direction.Down;
	public Sorting sorting = Sorting.None;
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
	public Vector2 padding = Vector2.zero;
	public bool hideInactive = true, repositionNow;
	public OnReposition onReposition;
	public System.Comparison<Transform> onCustomSort;

	void Start() { Reposition(); }
	void LateUpdate() { if (repositionNow) Reposition(); }

	public List<Transform> GetChildList()
	{
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform t = transform.GetChild(i);
			if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
		}
		if (sorting == Sorting.Alphabetic) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		else if (sorting == Sorting.Horizontal) list.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
		else if (sorting == Sorting.Vertical) list.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
		else if (sorting == Sorting.Custom && onCustomSort != null) list.Sort(onCustomSort);
		return list;
	}

	public virtual void Reposition()
	{
		repositionNow = false;
		List<Transform> list = GetChildList();
		int cols = columns > 0 ? columns : Mathf.Max(1, list.Count);
		Bounds[] bounds = new Bounds[list.Count];
		float[] colWidth = new float[cols];
		float[] rowHeight = new float[(list.Count + cols - 1) / cols];
		for (int i = 0; i < list.Count; i++)
		{
			bounds[i] = NGUIMath.CalculateRelativeWidgetBounds(list[i], !hideInactive);
			Vector3 s = Vector3.Scale(bounds[i].size, list[i].localScale);
			colWidth[i % cols] = Mathf.Max(colWidth[i % cols], s.x);
			rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], s.y);
		}
		float x = 0f, y = 0f;
		for (int i = 0; i < list.Count; i++)
		{
			Bounds b = bounds[i];
			Vector3 sc = list[i].localScale, p = list[i].localPosition;
			p.x = x + padding.x - b.min.x * sc.x;
			p.y = direction == Direction.Down ? -y - padding.y - b.max.y * sc.y : y + padding.y - b.min.y * sc.y;
			list[i].localPosition = p;
			x += colWidth[i % cols] + padding.x * 2f;
			if ((i + 1) % cols == 0) { x = 0f; y += rowHeight[i / cols] + padding.y * 2f; }
		}
		if (pivot != UIWidget.Pivot.TopLeft && list.Count > 0)
		{
			Vector2 po = NGUIMath.GetPivotOffset(pivot);
			Bounds all = NGUIMath.CalculateRelativeWidgetBounds(transform, !hideInactive);
			Vector3 shift = new Vector3(Mathf.Lerp(all.min.x, all.max.x, po.x), Mathf.Lerp(all.min.y, all.max.y, po.y) - (direction == Direction.Down ? all.max.y : all.min.y));
			shift.x -= all.min.x;
			foreach (Transform t in list) t.localPosition -= shift;
		}
		if (onReposition != null) onReposition();
	}
}
