// Stand-ins for NGUI's TweenWidth and TweenFill: tween a widget's width and a sprite's fill amount.
using UnityEngine;

public class TweenWidth : UITweener
{
	public int from = 100, to = 100;
	protected override void OnUpdate(float factor, bool isFinished) { UIWidget w = GetComponent<UIWidget>(); if (w != null) w.width = Mathf.RoundToInt(from * (1f - factor) + to * factor); }
}

public class TweenFill : UITweener
{
	public float from = 1f, to = 1f;
	protected override void OnUpdate(float factor, bool isFinished) { UIBasicSprite s = GetComponent<UIBasicSprite>(); if (s != null) s.fillAmount = Mathf.Lerp(from, to, factor); }
}
