/*
 * Carries the button's state tint on to the widgets below it: each one takes the hover, pressed or
 * disabled colour, and its own colour again when the button is back to normal.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColorAddon : UIButtonColor
{
	Dictionary<UIWidget, Color> mColors;

	public override void SetState(State state, bool instant)
	{
		base.SetState(state, instant);
		if (mColors == null)
		{
			mColors = new Dictionary<UIWidget, Color>();
			foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) if (w.gameObject != gameObject) mColors[w] = w.color;
		}
		foreach (KeyValuePair<UIWidget, Color> p in mColors)
			if (p.Key != null) p.Key.color = state == State.Hover ? hover : state == State.Pressed ? pressed : state == State.Disabled ? disabledColor : p.Value;
	}
}
