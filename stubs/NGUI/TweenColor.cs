// Stand-in for NGUI's TweenColor: tweens the colour of the object's widget or sprite renderer.
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from = Color.white, to = Color.white;

	public Color value
	{
		// This stub only tweens a widget or a sprite renderer, while NGUI's TweenColor also drives
		// a material's colour or a light's colour.
		get { UIWidget w = GetComponent<UIWidget>(); if (w != null) return w.color; SpriteRenderer s = GetComponent<SpriteRenderer>(); return s != null ? s.color : Color.black; }
		set { UIWidget w = GetComponent<UIWidget>(); if (w != null) { w.color = value; return; } SpriteRenderer s = GetComponent<SpriteRenderer>(); if (s != null) s.color = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished) { value = Color.Lerp(from, to, factor); }

	public static TweenColor Begin(GameObject go, float duration, Color color)
	{
		TweenColor comp = Begin<TweenColor>(go, duration);
		comp.from = comp.value;
		comp.to = color;
		if (duration <= 0f) { comp.Sample(1f, true); comp.enabled = false; }
		return comp;
	}

	public override void SetStartToCurrentValue() { from = value; }
	public override void SetEndToCurrentValue() { to = value; }
}
