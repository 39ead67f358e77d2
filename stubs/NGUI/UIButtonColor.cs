// Stand-in for NGUI's UIButtonColor: tints the widget on its object by the button's state (normal, hover, pressed, disabled).
using UnityEngine;

public class UIButtonColor : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }
	public Color hover = new Color(0.88f, 1f, 1f), pressed = new Color(0.72f, 0.72f, 0.72f), disabledColor = Color.grey;
	protected State mState = State.Normal;
	Color mDefaultColor = Color.white;
	bool mInitDone;

	public virtual bool isEnabled { get { return enabled; } set { enabled = value; } }

	protected virtual void OnPress(bool isPressed) { if (isEnabled) SetState(isPressed ? State.Pressed : State.Normal, false); }

	/// <summary>
	/// This stub sets the colour at once whatever instant says, while NGUI's UIButtonColor tweens
	/// to it over its duration unless instant is set.
	/// </summary>
	public virtual void SetState(State state, bool instant)
	{
		UIWidget w = GetComponent<UIWidget>();
		if (!mInitDone) { mInitDone = true; if (w != null) mDefaultColor = w.color; }
		mState = state;
		if (w != null) w.color = state == State.Hover ? hover : state == State.Pressed ? pressed : state == State.Disabled ? disabledColor : mDefaultColor;
	}
}
