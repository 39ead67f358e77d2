// Stand-in for NGUI's UIScrollView: moves its content against its panel's clip region, resets it to the content pivot, keeps it in bounds.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public delegate void OnDragNotification();

	public Movement movement = Movement.Horizontal;
	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
	public float momentumAmount = 35f;
	public OnDragNotification onDragStarted, onStoppedMoving;
	public UIPanel.OnClippingMoved onDragFinished;
	UIPanel mPanel;
	Bounds mBounds;
	bool mCalculatedBounds, mDragStarted;

	public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }
	public bool canMoveHorizontally { get { return movement != Movement.Vertical; } }
	public bool canMoveVertically { get { return movement != Movement.Horizontal; } }

	// The content's bounds in this object's space.
	public Bounds bounds
	{
		get { if (!mCalculatedBounds) { mCalculatedBounds = true; mBounds = NGUIMath.CalculateRelativeWidgetBounds(transform, transform); } return mBounds; }
	}

	public bool shouldMoveVertically { get { return canMoveVertically && bounds.size.y > panel.finalClipRegion.w; } }

	// True when the content's bottom edge has come into the view.
	public bool arriveBottom { get { Vector4 r = panel.finalClipRegion; return bounds.min.y >= r.y - r.w * 0.5f - 1f; } }

	public void InvalidateBounds() { mCalculatedBounds = false; }

	// Moves the content; the clip region stays where it is on screen.
	public virtual void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		Vector2 co = panel.clipOffset;
		panel.clipOffset = new Vector2(co.x - relative.x, co.y - relative.y);
	}

	Vector3 Along(Vector3 rel)
	{
		if (!canMoveHorizontally) rel.x = 0f;
		if (!canMoveVertically) rel.y = 0f;
		rel.z = 0f;
		return rel;
	}

	// Moves the content so that its pivot point meets the same point of the view.
	public void ResetPosition()
	{
		InvalidateBounds();
		Bounds b = bounds;
		Vector4 r = panel.finalClipRegion;
		Vector2 po = NGUIMath.GetPivotOffset(contentPivot);
		MoveRelative(Along(new Vector3(r.x + r.z * (po.x - 0.5f) - Mathf.Lerp(b.min.x, b.max.x, po.x), r.y + r.w * (po.y - 0.5f) - Mathf.Lerp(b.min.y, b.max.y, po.y))));
	}

	public bool RestrictWithinBounds(bool instant)
	{
		Bounds b = bounds;
		Vector3 rel = Along(panel.CalculateConstrainOffset(b.min, b.max));
		if (rel.sqrMagnitude < 0.01f) return false;
		if (instant) MoveRelative(rel); else SpringPanel.Begin(gameObject, transform.localPosition + rel, 13f).onFinished = OnStopped;
		return true;
	}

	void OnStopped() { if (onStoppedMoving != null) onStoppedMoving(); }

	// Input forwarded by UIDragScrollView.
	public void Press(bool pressed)
	{
		if (pressed || !mDragStarted) return;
		mDragStarted = false;
		if (onDragFinished != null) onDragFinished(panel);
		if (!RestrictWithinBounds(false)) OnStopped();
	}

	public void Drag(Vector2 delta)
	{
		if (!enabled) return;
		if (!mDragStarted) { mDragStarted = true; if (onDragStarted != null) onDragStarted(); }
		MoveRelative(new Vector3(canMoveHorizontally ? delta.x : 0f, canMoveVertically ? delta.y : 0f));
	}
}
