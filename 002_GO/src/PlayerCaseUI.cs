/*
 * Holds the player detail card's widget references. Annotations group them into action buttons,
 * the chat section, two position tweens, keyed labels, lower stat labels, sub-module objects, and
 * left-side elements shown as needed.
 */
using UnityEngine;

public class PlayerCaseUI : MakeLuaPanel
{
	/// <summary>
	/// Uses GameObjects rather than UIButtons because the group (family, redeem code, chat, rank)
	/// includes chat, which is not a button.
	/// </summary>
	[MLPAnnotation("各种按钮（家族 兑换码 聊天(不是按钮) 排行）",MLPAnnotation.AddTypeEnum.Above)]
	public GameObject[] button_List;

	public UIButton pvp_Button;

	public UIButton convert_Button;

    public UIButton familyAppoint_Button;

	public UIButton familyKick_Button;

	public UIButton quitFamily_Button;

    public UIButton shieldUser_Button;

	public GameObject heroOfen_Object;

    public GameObject shielded;

	/// <summary>
	/// Frequently used hero icon and name for the chat section.
	/// </summary>
	[MLPAnnotation("针对聊天部件",MLPAnnotation.AddTypeEnum.Above)]
	public UITexture heroOftenHeroIconTexture;

	public UILabel heroOftenNameLabel;


	[MLPAnnotation("动画组件",MLPAnnotation.AddTypeEnum.Above)]
	public TweenPosition myUpPositionTween;

	public TweenPosition myDownPositionTween;

	[MLPAnnotation("上面带Key的Label 和按钮",MLPAnnotation.AddTypeEnum.Above)]
	public UILabel paddy_Label;

	public UILabel family_Label;

	public UILabel power_Label;

	public UILabel uid_Label;

	public UILabel playerName_Label;

	public UIButton revise_Button;

	public UIButton changHead_Button;

	public UILabel shield_Label;

	public HeadIconForScaleItem head_Sprite;

	/// <summary>
	/// Labels for realm, territory, prosperity, hero star, construction and famous general.
	/// </summary>
	[MLPAnnotation("下面的Label/阵营/领地/繁荣度/将星/建设/名将",MLPAnnotation.AddTypeEnum.Above)]
	public UILabel realm_Label;

	public UILabel city_Label;

	public UILabel boom_Label;

    public UILabel heroStar_Label;

    public UILabel build_Label;

    public UILabel great_hero;

	/// <summary>
	/// Sub-module roots; the changHead, reviseName and convert contents are also kept as separate
	/// fields.
	/// </summary>
	[MLPAnnotation("子模块",MLPAnnotation.AddTypeEnum.Above)]
	public GameObject[] contenList;

	public GameObject changHeadContent;

	public GameObject reviseNameContent;

	public GameObject convertContent;

	[MLPAnnotation("左侧按钮 mask  视情况显示用的东西",MLPAnnotation.AddTypeEnum.Above)]
	public GameObject leftButtonsObject;

	public GameObject mask_Sprite;

    public GameObject buildObject;

    public GameObject heroStarObject;

}
