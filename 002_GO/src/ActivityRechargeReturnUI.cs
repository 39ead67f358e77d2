/*
 * Only exposes inspector-set references: a close button, position and alpha tweens, top sprites, a
 * hero texture and a text label, a change-hero button with a head icon and two side tweens, and
 * one more object.
 */
using UnityEngine;

public class ActivityRechargeReturnUI : MakeLuaPanel {
	public UIButton closeButton;

	public TweenPosition m_Position;
	public TweenAlpha m_Alpha;

	public UISprite topBgSprite;
	public UISprite topTitleSprite;
	public UITexture heroTexture;

	public UILabel textLabel;

	public UIButton changeHeroButton;
	public HeadIconForScaleItem headIcon;
	public TweenPosition leftIconTween;
	public TweenPosition rightIconTween;

	public GameObject V9ShowObject;
}
