/*
 * A button over UIButtonColorEx: besides the tint, each state shows its own sprite (the normal one
 * where a state has none), snapped to its pixel size if asked; a press can scale the button to
 * target and a release scales it back; something dragged over it can highlight it; a click while
 * enabled runs onClick, with current set to this button meanwhile.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIButtonEx : UIButtonColorEx
{
	public static UIButtonEx current;

	public bool dragHighlight = false;
	public string hoverSprite, pressedSprite, disabledSprite, normalSprite;
	public Sprite hoverSprite2D, pressedSprite2D, disabledSprite2D, normalSprite2D;
	public bool pixelSnap = false;
	public bool scaleTween = false;
	public Vector3 target = new Vector3(0.9f, 0.9f, 0.9f);
	public float scaleTweenDuration = 0.1f;
	public List<EventDelegate> onClick = new List<EventDelegate>();
	bool mEnabled = true;
	UISprite mSprite;
	Vector3 mScale;

	public override bool isEnabled
	{
		get { return enabled && mEnabled; }
		set { if (mEnabled == value) return; mEnabled = value; SetState(value ? State.Normal : State.Disabled, false); }
	}

	protected override void OnInit()
	{
		base.OnInit();
		mScale = transform.localScale;
		mSprite = mWidget as UISprite;
		if (mSprite != null && string.IsNullOrEmpty(normalSprite)) normalSprite = mSprite.spriteName;
	}

	public override void SetState(State state, bool immediate)
	{
		base.SetState(state, immediate);
		if (mSprite == null) return;
		string sp = state == State.Hover ? hoverSprite : state == State.Pressed ? pressedSprite : state == State.Disabled ? disabledSprite : null;
		mSprite.spriteName = string.IsNullOrEmpty(sp) ? normalSprite : sp;
		if (pixelSnap) mSprite.MakePixelPerfect();
	}

	protected override void OnPress(bool isPressed)
	{
		base.OnPress(isPressed);
		if (scaleTween && isEnabled) TweenScale.Begin(gameObject, scaleTweenDuration, isPressed ? target : mScale);
	}

	void OnDragOver() { if (dragHighlight && isEnabled) SetState(State.Pressed, false); }

	void OnDragOut() { if (dragHighlight && isEnabled) SetState(State.Normal, false); }

	void OnClick()
	{
		if (current != null || !isEnabled) return;
		current = this;
		try { EventDelegate.Execute(onClick); } finally { current = null; }
	}
}
