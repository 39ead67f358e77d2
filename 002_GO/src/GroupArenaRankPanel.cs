/*
 * Holds the rank page references: my-rank and top-rank tabs with their states, a wrapped scroll
 * list, a close trigger, a panel and a recycle transform.
 */
using UnityEngine;

public class GroupArenaRankPanel : MakeLuaPanel
{
    public UIEventTrigger myRankTrigger;

    public UIEventTrigger topRankTrigger;

    public UIButtonStateEx myRankbuttonState;

    public UIButtonStateEx topRankButtonState;

    public UIScrollView scrollView;

    public UIWrapContent wrapContent;

    public UIEventTrigger closeTrigger;
    public UIPanel selfPanel;
    public Transform recycle;
}
