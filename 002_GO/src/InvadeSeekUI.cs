/*
 * Declares only public widget references for the invasion search screen and adds no methods. These
 * cover the user header, soldier and hero lists, the buttons, timers and outline sprites. Anything
 * that fills, shows or animates these widgets comes from the MakeLuaPanel base or from code
 * outside this class.
 */
using UnityEngine;
using Holoville.HOTween;

public class InvadeSeekUI : MakeLuaPanel
{
	//用户头像
	public HeadIconForScaleItem userHeadIcon;
	//名字
	public UILabel userNameLabel;
	//领主状态
	public UILabel userVIPLabel;
	//国家标志
	public UISprite userRealmSprite;
	//建筑图片
	public UISprite subSprite;
	//灰色建筑图标
	public UISprite buildSprite;
	public UILabel subSpreedLabel;
	public UILabel subNumLabel;
	//兵的列表
	public GameObject[] soliderList;
	public GameObject[] soliderListTwo;
	//武将的列表
	public UIGrid[] heroGridList;
	//武将的模板
	public GameObject HeroItemPrefab;
	//出战按钮
	public UIButton troopButton;
	//cd时间
	public UILabel downTimeLabel;
	//攻击按钮
	public UIButton attackButton;
	//搜索按钮
	public UIButton seekButton;
	//武将的面板
	public GameObject heroPanel;
	public GameObject subPanel;

	/// <summary>
	/// UIButtonStateEx helpers are kept as separate fields next to the plain UIButton references
	/// for the troop and sub buttons.
	/// </summary>
	public UIButtonStateEx troopButtonStatex;

	public UIButtonStateEx subButtonStatex;

	public UIButton subButton;
	//横图标
	public UISprite seekingBuildSprite;
	public UISprite seekingSussageSprite;
	/// <summary>
	/// This is a UISpriteAnimation, so it plays frames instead of showing one fixed image like the
	/// neighbouring UISprite fields.
	/// </summary>
	public UISpriteAnimation changeBuildSprite;
	public UILabel seekLabel;
	//对方领土和武将
	public GameObject[] Panel;
	public GameObject soliderTween;
	public UIButton return_Button;
	//对方的宣言
	public UILabel enemy_Talk_Label;
	public UILabel seekNum_Label;
	public UILabel invadeLing_Label;
	public UISprite outLinSprite;
	public UISprite leftOutLinSprite;
	public UISprite rightOutLineSprite;

	public UILabel powerLabel;
}
