/*
 * Declares only public widget references for the invasion screen and adds no methods. These cover
 * talk grids, action buttons, logs, resource and timer labels, the rank panel and protection
 * display. Anything that fills, shows or animates them comes from the MakeLuaPanel base or from
 * code outside this class.
 */
using UnityEngine;

public class InvadeUI : MakeLuaPanel
{
	//国家标志
	public UISprite selfRealmSprite;
	//武将
	public UITexture heroTexture;
	//敌方言论
	public UIGrid tablkGrid;
	//自己的言论
	public UIGrid selfTalkGrid;

	/// <summary>
	/// Declared as a GameObject rather than a UILabel, so code works with the whole object rather
	/// than only its text.
	/// </summary>
	public GameObject talk_Label;
	//领取奖品按钮
	public UIButton gain_button;
	//侵略按钮
	public UIButton seek_button;
	//排行
	public UIButton rank_button;
	//UI动画
	public Animation panelAnimation;
	public UIScrollView uiScrollView;
	//人头
	public UILabel user_num_Label;
	//积分
	public UILabel sub_point_Label;
	//敌方武将的台词
	public UILabel hero_GainTalk_Label;
	//防守按钮
	public UIButton guard_Button;
	//防守队列面板
	public GameObject ReadluGuardPanel;

	//关闭按钮
	public UIButton CloseButton;

	public UIButton YesButton;
	//展示战斗细节
	public UILabel ShowLogLabel;
	//自己的日志滑动面板
	public UIScrollView selfScrollView;

	public UILabel selfTalkLabel;

	public GameObject subGameObject;

	public UILabel ingdianLabel;

	public GameObject subFalesShowLabel;

	public UISprite greenSprite;

	public UILabel speedLabel;

	public UILabel numLabel;

	public UILabel timeLabel;
	//自己的建筑
	public UISprite selfBuildSprite;

	public UISprite selfResourceSPrite;

	public UIButton lingquButton;

	public UIButton giveUpButton;
	//增援信息
	public UIButton messageButton;

	public UILabel notcollected;
	//什么时候发动攻击
	public UIButton questionButton;

	public UILabel not_InvadeLabel;

	public UILabel ap_Num_Label;

	public UILabel select_Label_Show;

	public UIButton peizhi_Button;

	/// <summary>
	/// Plain UISlider reference; the range and meaning of its value are set by whatever code drives
	/// it.
	/// </summary>
	public UISlider slider;

	public UILabel subDownTimeLabel;
	//排行面板
	public GameObject rankPanel;

	public GameObject rankObject;
	public GameObject[] rankLinked;

	/// <summary>
	/// A UIEventTrigger, separate from the UIButton field CloseButton declared above despite the
	/// similar name.
	/// </summary>
	public UIEventTrigger closeButton;

	public GameObject guard_desc_Label;
	public GameObject sliderManagerGameObject;
	public UISprite subBoxSprite;

	public GameObject protectionGameObject;
	public UILabel protectionTimeLabel;

	//讨伐军团
	public SwitchLegionItem switchLegionButton;
	public Transform rankHeroClipRoot;
	public UILabel rankHeroCount;
}
