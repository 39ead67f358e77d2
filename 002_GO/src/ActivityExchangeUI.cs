/*
 * Only exposes inspector-set references: a hero texture, ad and background sprites, two title
 * labels, a scroll view with grid and save transform, an item template object and two tweens; it
 * holds no logic.
 */
using UnityEngine;

public class ActivityExchangeUI : MakeLuaPanel {
	public UIButton closeButton;
	public UITexture heroTexture;
	public UISprite adSprite;
	public UISprite bgSprite;

	public UILabel titleOneLabel;
	public UILabel titleTwoLabel;

	public UIScrollView scrollView;
	public UIGrid grid;
	public Transform save;

	public GameObject exchangeItemObject;

	public TweenPosition heroTween;
	public TweenScale adTween;
}
