/*
 * Holds references to the task panel's widgets on a MakeLuaPanel subclass. It declares fields only
 * and no behaviour.
 */
using UnityEngine;
using LuaInterface;

public class TaskUI : MakeLuaPanel 
{
	/// <summary>
	/// Three triggers named manor, minor and delegate. Each one's UIButtonStateEx is declared right
	/// after the group.
	/// </summary>
	public UIEventTrigger	manorButton;
	public UIEventTrigger	minorButton;
	public UIEventTrigger	delegateButton;
	public UIButtonStateEx	majorButtonStateEX;
	public UIButtonStateEx	minorButtonStateEX;
	public UIButtonStateEx	delegateButtonStateEX;
	public UIGrid	taskTable;
	public UIScrollView	taskScrollView;
	public UISprite	minorRedPoint;
	public UISprite	majorRedPoint;
	public UnityEngine.GameObject	unTriggerTask01;
	public UnityEngine.GameObject	unTriggerTask02;
	public UnityEngine.GameObject	unTriggerTask03;
	public UnityEngine.GameObject	recycle;
	public UnityEngine.GameObject	taskDetail;
	public UnityEngine.GameObject	noTask;
	public UITexture	heroItem;
	public UISprite	peopleItem;
	public UILabel	talkLabel;
	public UISprite	BackGround;
	/// <summary>
	/// Two parallel objective slots, suffixed _1 and _2. Each slot has a tweened container, an
	/// objective label, a completion label and a reward object.
	/// </summary>
	public TweenPosition	taskObject_1;
	public UILabel	taskObjectLabel_1;
	public UILabel	taskCompletion_1;
	public UnityEngine.GameObject	taskReward_1;
	public TweenPosition	taskObject_2;
	public UILabel	taskObjectLabel_2;
	public UILabel	taskCompletion_2;
	public UnityEngine.GameObject	taskReward_2;
	/// <summary>
	/// Four state buttons. Each GameObject has a matching UIEventTrigger declared after the group.
	/// </summary>
	public UnityEngine.GameObject	stateFinishButton;
	public UnityEngine.GameObject	stateJumpButton;
	public UnityEngine.GameObject	stateDisableButton;
	public UnityEngine.GameObject	stateSubmitButton;
	public UIEventTrigger	stateFinishButtonTrigger;
	public UIEventTrigger	stateJumpButtonTrigger;
	public UIEventTrigger	stateDisableButtonTrigger;
	public UIEventTrigger	stateSubmitButtonTrigger;
}
