// Stand-in for NGUI's UIPanel: keeps depth, clipping region and offset, sorting and render-queue hooks; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
	public delegate void OnGeometryUpdated();
	public delegate void OnClippingMoved(UIPanel panel);
	public delegate Material OnCreateMaterial(UIWidget widget, Material mat);

	float mAlpha = 1f;
	int mDepth, mSortingOrder;
	Vector2 mClipOffset;
	Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	List<KeyValuePair<int, System.Func<int, int, int>>> mAdditional = new List<KeyValuePair<int, System.Func<int, int, int>>>();
	public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
	const int startingRenderQueue = 3000;
	public string sortingLayerName;
	public OnClippingMoved onClipMove;

	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
	public int depth { get { return mDepth; } set { mDepth = value; RebuildAllDrawCalls(); } }
	public int sortingOrder { get { return mSortingOrder; } set { mSortingOrder = value; RebuildAllDrawCalls(); } }
	public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }
	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set { if (mClipOffset == value) return; mClipOffset = value; if (onClipMove != null) onClipMove(this); }
	}

	// The visible area: the clip region when clipped, else the screen, around the panel.
	public Vector4 finalClipRegion
	{
		get
		{
			if (clipping != UIDrawCall.Clipping.None) return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
			return new Vector4(mClipOffset.x, mClipOffset.y, Screen.width, Screen.height);
		}
	}

	// Bottom-left, top-left, top-right, bottom-right corners of the visible area in world space.
	public Vector3[] worldCorners
	{
		get
		{
			Vector4 r = finalClipRegion;
			float x0 = r.x - r.z * 0.5f, y0 = r.y - r.w * 0.5f, x1 = x0 + r.z, y1 = y0 + r.w;
			return new[] { transform.TransformPoint(new Vector3(x0, y0)), transform.TransformPoint(new Vector3(x0, y1)),
				transform.TransformPoint(new Vector3(x1, y1)), transform.TransformPoint(new Vector3(x1, y0)) };
		}
	}

	// Offset that brings content with these bounds inside the visible area, or, when larger, over all of it.
	public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
	{
		Vector4 r = finalClipRegion;
		return new Vector3(Constrain(min.x, max.x, r.x - r.z * 0.5f, r.x + r.z * 0.5f), Constrain(min.y, max.y, r.y - r.w * 0.5f, r.y + r.w * 0.5f));
	}

	static float Constrain(float bMin, float bMax, float cMin, float cMax)
	{
		bool larger = bMax - bMin > cMax - cMin;
		if (larger ? bMin > cMin : bMin < cMin) return cMin - bMin;
		if (larger ? bMax < cMax : bMax > cMax) return cMax - bMax;
		return 0f;
	}

	public void Invalidate(bool includeChildren)
	{
		foreach (UIWidget w in includeChildren ? GetComponentsInChildren<UIWidget>(true) : GetComponents<UIWidget>()) w.MarkAsChanged();
	}

	public void SetRect(float x, float y, float width, float height)
	{
		mClipRange = new Vector4(Mathf.Round(x + width * 0.5f), Mathf.Round(y + height * 0.5f), Mathf.Round(width), Mathf.Round(height));
	}

	public Vector2 GetViewSize() { Vector4 r = finalClipRegion; return new Vector2(r.z, r.w); }

	// A widget is visible when one of its corners lies inside the visible area.
	public bool IsVisible(UIWidget w)
	{
		Vector4 r = finalClipRegion;
		foreach (Vector3 c in w.worldCorners)
		{
			Vector3 p = transform.InverseTransformPoint(c);
			if (Mathf.Abs(p.x - r.x) <= r.z * 0.5f && Mathf.Abs(p.y - r.y) <= r.w * 0.5f) return true;
		}
		return false;
	}

	// Hooks handed the render queue above (positive offset) or below (negative offset) this panel's, and its sorting order.
	public static void AddAdditionalRenderQueue(UIPanel panel, int offset, System.Func<int, int, int> callback)
	{
		panel.mAdditional.Add(new KeyValuePair<int, System.Func<int, int, int>>(offset, callback));
		callback(startingRenderQueue + offset, panel.mSortingOrder);
	}

	public static void RemoveAdditionalRenderQueue(UIPanel panel, System.Func<int, int, int> callback)
	{
		panel.mAdditional.RemoveAll(p => p.Value == callback);
	}

	public void RebuildAllDrawCalls()
	{
		foreach (var p in mAdditional.ToArray()) p.Value(startingRenderQueue + p.Key, mSortingOrder);
	}
}
