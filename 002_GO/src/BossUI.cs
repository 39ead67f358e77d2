/*
 * Declares public references to UI widgets for a boss panel and holds no logic of its own, so any
 * behaviour comes from MakeLuaPanel or from code reading these fields.
 */
using UnityEngine;

public class BossUI : MakeLuaPanel
{
	public UIEventTrigger buttonAttack;
	public UITexture bossTexture;
	public HeadIconForScaleItem heroIcon1;
	public HeadIconForScaleItem heroIcon2;
	public HeadIconForScaleItem heroIcon3;

	/// <summary>
	/// The arrays have no fixed sizes here, and nothing in this class keeps the three numbered
	/// groups the same length.
	/// </summary>
	public UISprite [] soldierImages1;
	public UISprite [] soldierImages2;
	public UISprite [] soldierImages3;
	public UILabel [] soldierNumLabels1;
	public UILabel [] soldierNumLabels2;
	public UILabel [] soldierNumLabels3;

	public UILabel restCountLabel;
	public GameObject[] rewardObjs1;
	public GameObject[] rewardObjs2;
	public GameObject recycleObject;
	public UIScrollView rewardView;
	// 显示第二个奖励列表的UIWrapcontent
	public UIWrapContent reward2Content;
	public FamilyExploreTopSceneContent rewardContentMovePanel;
}
