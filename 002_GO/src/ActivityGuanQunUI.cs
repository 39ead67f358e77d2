/*
 * Only exposes inspector-set references: a close button, a position tween, two top sprites, a hero
 * texture and two further buttons.
 */
using UnityEngine;




public class ActivityGuanQunUI : MakeLuaPanel {
	public UIButton closeButton;

	public TweenPosition m_Position;

	public UISprite topBgSprite;
	public UISprite topTitleSprite;
	public UITexture heroTexture;

	public UIButton faceBook;
	public UIButton cafe;
}
