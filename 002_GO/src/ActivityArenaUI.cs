/*
 * Only exposes inspector-set references: a close button, a position tween, two alpha tweens, top
 * sprites, a hero texture and a text label.
 */
using UnityEngine;

public class ActivityArenaUI : MakeLuaPanel {
	public UIButton closeButton;

	public TweenPosition m_Position;
	public TweenAlpha m_Alpha;
	public TweenAlpha m_SpriteAlpha;

	public UISprite topBgSprite;
	public UISprite topTitleSprite;
	public UITexture heroTexture;

	public UILabel textLabel;
}
