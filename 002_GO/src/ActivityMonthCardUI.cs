/*
 * Only exposes inspector-set references: a close button, position and alpha tweens, top sprites, a
 * hero texture and a text label.
 */
using UnityEngine;

public class ActivityMonthCardUI : MakeLuaPanel {
	public UIButton closeButton;

	public TweenPosition m_Position;
	public TweenAlpha m_Alpha;

	public UISprite topBgSprite;
	public UISprite topTitleSprite;
	public UITexture heroTexture;

	public UILabel textLabel;

}
