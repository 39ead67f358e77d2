/*
 * Holds the record page references: player name, grade sprite and label, win, total, win rate and
 * score labels, a scrolling table, a close trigger and a recycle transform.
 */
using UnityEngine;

public class GroupArenaRecordPanel : MakeLuaPanel
{
    public UILabel playerNameLabel;

    public UISprite gradeSprite;

    public UILabel gradeLabel;

    public UILabel winCountLabel;

    public UILabel totalCountLabel;

    public UILabel winrateLabel;

    public UILabel scoreLabel;

    public UIScrollView scrollView;

    public UITable table;

    public UIEventTrigger closeTrigger;

    public Transform recycle;
}
