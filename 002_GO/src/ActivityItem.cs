/*
 * Only exposes inspector-set references: two sprites, a button, a hero texture and a position
 * tween.
 */
using UnityEngine;

public class ActivityItem : MakeLuaPanel {
	public UISprite bgSprite;
	public UISprite titleSprite;
	public UIButton m_Button;
	public UITexture heroTexture;

	public TweenPosition m_TPos;

}
