/*
 * Only exposes inspector-set references: top and center sprites and hero textures, a reward grid
 * with its item objects, close, pay and register buttons, two labels and a position tween.
 */
using UnityEngine;

public class ActivityNewComerUI : MakeLuaPanel {
	public UISprite topBGSprite;
	public UISprite topTitleSprite;

	public UITexture heroTexture;
	
	public UITexture centerHeroTexture;
	public UISprite centerTitleSprite;
	
	public UIGrid rewardGrid;

	public GameObject[] rewardItemList;
	
	public UIButton closeButton;
	public UIButton payButton;
	public UIButton registerButton;

	public UILabel payNumberLabel;

	public TweenPosition positionTween;

	
	public UILabel prompt_Label;
}
