/*
 * Tints the widget on this object by the button's state: the hover, pressed and disabled colours,
 * or the widget's own colour when normal. A state change fades over duration unless it is instant.
 */
using UnityEngine;

public class UIButtonColorEx : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public Color hover = new Color(0.88f, 1f, 1f), pressed = new Color(0.72f, 0.72f, 0.72f), disabledColor = Color.grey;
	public float duration = 0.2f;
	protected UIWidget mWidget;
	Color mDefaultColor = Color.white;
	bool mInitDone;

	public virtual bool isEnabled { get { return enabled; } set { enabled = value; } }

	protected virtual void OnInit()
	{
		mInitDone = true;
		mWidget = GetComponent<UIWidget>();
		if (mWidget != null) mDefaultColor = mWidget.color;
	}

	protected virtual void OnPress(bool isPressed) { if (isEnabled) SetState(isPressed ? State.Pressed : State.Normal, false); }

	public virtual void SetState(State state, bool instant)
	{
		if (!mInitDone) OnInit();
		if (mWidget == null) return;
		Color c = state == State.Hover ? hover : state == State.Pressed ? pressed : state == State.Disabled ? disabledColor : mDefaultColor;
		if (instant) mWidget.color = c;
		else TweenColor.Begin(mWidget.gameObject, duration, c);
	}
}
