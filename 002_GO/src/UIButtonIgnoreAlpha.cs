/*
 * A button whose state tint changes only the widget's colour and keeps its alpha, so a faded
 * button stays faded when it is pressed, hovered or disabled.
 */
public class UIButtonIgnoreAlpha : UIButton
{
	public override void SetState(State state, bool instant)
	{
		UIWidget w = GetComponent<UIWidget>();
		float alpha = w != null ? w.alpha : 1f;
		base.SetState(state, instant);
		if (w != null) w.alpha = alpha;
	}
}
