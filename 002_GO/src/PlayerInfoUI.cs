/*
 * Holds the player info window references: five left tabs (case, vip, fame, grade, set), each with
 * a button state, a trigger and a content object. It also holds a close trigger and shared pieces
 * used by other modules.
 */
using UnityEngine;

public class PlayerInfoUI : MakeLuaPanel
{
	/// <summary>
	/// Holds the button states as an array, with the same five also kept as named fields.
	/// </summary>
	[MLPAnnotation("ButtonStateEX",MLPAnnotation.AddTypeEnum.Above)]
	public UIButtonStateEx[] ButtonStateList;

	public UIButtonStateEx case_ButtonState;

	public UIButtonStateEx vip_ButtonState;

	public UIButtonStateEx fame_ButtonState;
	
	public UIButtonStateEx grade_ButtonState;

	public UIButtonStateEx set_ButtonState;

	[MLPAnnotation("Button",MLPAnnotation.AddTypeEnum.Above)]
	public UIEventTrigger case_Trigger;

	public UIEventTrigger vip_Trigger;

	public UIEventTrigger fame_Trigger;

	public UIEventTrigger grade_Trigger;

	public UIEventTrigger set_Trigger;

	public UIEventTrigger close_Trigger;

	/// <summary>
	/// Holds the content object for each left tab as an array, beside the named fields.
	/// </summary>
	[MLPAnnotation("左侧按钮对应的模块",MLPAnnotation.AddTypeEnum.Above)]
	public GameObject[] contentList;

	public GameObject caseContentObject;

	public GameObject vipContentObject;

	public GameObject fameContentObject;

	public GameObject gradeContentObject;

	public GameObject setContentObject;

	[MLPAnnotation("零碎物品和别的模块调用的东西",MLPAnnotation.AddTypeEnum.Above)]
	public UIPanel myPanel;

	public UISprite mask;

	public GameObject buttonGridObject;

    public UISprite myBg;

	public GameObject chooseBox_Sprite;
}
