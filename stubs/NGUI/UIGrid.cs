// Stand-in for NGUI's UIGrid: lays its (active) children out in cells of a fixed size, on Start and on Reposition().
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
	public enum Arrangement { Horizontal, Vertical, CellSnap }
	public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
	public delegate void OnReposition();

	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.None;
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
	public int maxPerLine;
	public float cellWidth = 200f, cellHeight = 200f;
	public bool hideInactive = true, repositionNow;
	public OnReposition onReposition;
	public System.Comparison<Transform> onCustomSort;

	void Start() { Reposition(); }
	void Update() { if (repositionNow) Reposition(); }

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

	/// <summary>
	/// Children jump straight into place here, while NGUI's UIGrid can also spring them there
	/// (animateSmoothly) and keep them within the panel (keepWithinPanel), and this stub has
	/// neither.
	/// </summary>
	public virtual void Reposition()
	{
		repositionNow = false;
		List<Transform> list = GetChildList();
		int x = 0, y = 0, maxX = 0, maxY = 0;
		foreach (Transform t in list)
		{
			float z = t.localPosition.z;
			if (arrangement == Arrangement.CellSnap)
			{
				Vector3 p = t.localPosition;
				if (cellWidth > 0) p.x = Mathf.Round(p.x / cellWidth) * cellWidth;
				if (cellHeight > 0) p.y = Mathf.Round(p.y / cellHeight) * cellHeight;
				t.localPosition = p;
				continue;
			}
			t.localPosition = arrangement == Arrangement.Horizontal ? new Vector3(cellWidth * x, -cellHeight * y, z) : new Vector3(cellWidth * y, -cellHeight * x, z);
			maxX = Mathf.Max(maxX, x); maxY = Mathf.Max(maxY, y);
			if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
		}
		if (pivot != UIWidget.Pivot.TopLeft && arrangement != Arrangement.CellSnap)
		{
			Vector2 po = NGUIMath.GetPivotOffset(pivot);
			float w = (arrangement == Arrangement.Horizontal ? maxX : maxY) * cellWidth, h = (arrangement == Arrangement.Horizontal ? maxY : maxX) * cellHeight;
			Vector3 shift = new Vector3(Mathf.Lerp(0f, w, po.x), Mathf.Lerp(-h, 0f, po.y));
			foreach (Transform t in list) t.localPosition -= shift;
		}
		if (onReposition != null) onReposition();
	}
}
