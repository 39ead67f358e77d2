/*
 * Holds the reward page references: triggers and button states for the daily, first, season and
 * record tabs, a close trigger, a wrapped scroll list and prefabs.
 */
using UnityEngine;

public class GroupArenaRewardPanel : MakeLuaPanel
{
    public UIEventTrigger dailyRewardTrigger;
    public UIEventTrigger firstRewardTrigger;
    public UIEventTrigger seasonRewardTrigger;
    public UIEventTrigger recordTrigger;
    
    /// <summary>
    /// Holds the tab states as an array, kept alongside the four named fields below.
    /// </summary>
    public UIButtonStateEx[] ButtonStatList;

    public UIButtonStateEx dailyRewardButton;
    public UIButtonStateEx firstRewardButton;
    public UIButtonStateEx seasonRewardButton;
    public UIButtonStateEx recordButton;
    public UIEventTrigger closeTrigger;

    public Transform recycle;

    public UIWrapContent wrapContent;

    public UIScrollView scrollView;

    public GameObject rewardItemPrefab;
    public GameObject rewardChangeObj;

    /// <summary>
    /// Prefab for battle record entries.
    /// </summary>
    [MLPAnnotation("战报 预制体", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject recordGameObj;

}
