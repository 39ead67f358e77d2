/*
 * Shows one robber's details in an NGUI card: name, leader head icon, force, two reward counts, up
 * to four resource icons, a border coloured by quality, a countdown, and a table of army groups.
 * Assigning Robber stores the data and calls RefreshRobberDetailInfo, which fills the labels and
 * then calls RefreshArmyList. That method first calls RemoveAllRobberArmyItem, which moves the
 * shown rows into a recycle queue, then reuses them or creates new rows from a shared prefab.
 * Every method and setter first hands off to a Lua patch when LuaInject reports one under its
 * name.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using GO;

public class RobberDetailItem : MonoBehaviour
{
    public UILabel robberName;
    public HeadIconForScaleItem headIconItem;
    public UILabel forceValue;
    public UISprite rewardIcon1;
    public UILabel rewardValue1;
    public UILabel rewardName1;
    public UISprite rewardIcon2;
    public UILabel rewardValue2;
    public UILabel rewardName2;
    public UISprite[] ress;
    public UILabel[] resNames;
    public UITable robberArmyList;
    public UISprite robberBorder;
    public UILabel countDownLabel;
    public UIScrollView armyListScrollView;

    /// <summary>
    /// Must be set, normally through Robber, before RefreshRobberDetailInfo or RefreshArmyList run,
    /// since both dereference it without a null check.
    /// </summary>
    public Robber robber;
    public bool isSelected = false;
    /// <summary>
    /// No method here writes to it; it is exposed read-only through EnemySoldiers.
    /// </summary>
    public List<Soldier> enemySoldiers = new List<Soldier>(10);

    /// <summary>
    /// Pool of row items not currently shown. RemoveAllRobberArmyItem fills it, and RefreshArmyList
    /// drains it before creating any new prefab instance.
    /// </summary>
    public Queue<ArmySimpleInfoItem> recycledRobberArmyItemQueue = new Queue<ArmySimpleInfoItem>(6);
    /// <summary>
    /// Rows currently shown, in the same order as robber.soldiers.
    /// </summary>
    public List<ArmySimpleInfoItem> robberArmyItemList = new List<ArmySimpleInfoItem>(6);

    public Robber Robber
    {
        get
        {
            return robber;
        }
        set
        {
            if (LuaInject.HasPatch("RobberDetailItem", "Robber"))
            {
                LuaInject.CallPatch("RobberDetailItem", "Robber", new object[] { this, value });
                return;
            }
            robber = value;
            RefreshRobberDetailInfo();
        }
    }

    public List<Soldier> EnemySoldiers
    {
        get
        {
            return enemySoldiers;
        }
    }

    public bool IsSelected
    {
        get
        {
            return isSelected;
        }
        set
        {
            if (LuaInject.HasPatch("RobberDetailItem", "IsSelected"))
            {
                LuaInject.CallPatch("RobberDetailItem", "IsSelected", new object[] { this, value });
                return;
            }
            isSelected = value;
            // A selected card is drawn 20% larger; deselecting it restores unit scale.
            transform.localScale = value ? Vector3.one * 1.2f : Vector3.one;
        }
    }

    public void RefreshRobberDetailInfo()
    {
        if (LuaInject.HasPatch("RobberDetailItem", "RefreshRobberDetailInfo"))
        {
            LuaInject.CallPatch("RobberDetailItem", "RefreshRobberDetailInfo", new object[] { this });
            return;
        }
        // Scrolls the army list back to its start so a newly assigned robber is not shown part-way
        // down.
        armyListScrollView.ResetPosition();
        DateTime dateTime = DateTime.Now;
        int hour = dateTime.Hour;
        int minute = dateTime.Minute;
        int leaveTime = 0;
        // Counts the hours until the next 05:00 local time, minus one because the minutes are
        // shown separately as 60 - minute. At 14:20 this gives 24 - 14 + 5 = 15, then 14, so the
        // label shows 14 and 40. At 03:00 it gives 5 - 3 = 2, then 1 and 60.
        if (hour >= 5)
        {
            leaveTime = 24 - hour + 5;
        }
        else
        {
            leaveTime = 5 - hour;
        }
        leaveTime--;
        countDownLabel.text = string.Format(LocalizationTool.GetText("leave_time"), leaveTime, 60 - minute);

        robberName.text = robber.name;
        headIconItem.HeadIconId = robber.leaderHeroId;
        forceValue.text = robber.totalForce.ToString();
        // The reward icons and names are blanked; only the two counts come from the robber.
        rewardIcon1.spriteName = string.Empty;
        rewardIcon2.spriteName = string.Empty;
        rewardValue1.text = robber.rewardCount1.ToString();
        rewardValue2.text = robber.rewardCount2.ToString();
        rewardName1.text = string.Empty;
        rewardName2.text = string.Empty;

        // Quality 1 to 4 maps to COLOR_C, COLOR_B, COLOR_A and COLOR_S. Any other value leaves the
        // colour set for the previous robber.
        if (robber.quality == 1)
        {
            robberBorder.color = Constant.COLOR_C;
        }
        else if (robber.quality == 2)
        {
            robberBorder.color = Constant.COLOR_B;
        }
        else if (robber.quality == 3)
        {
            robberBorder.color = Constant.COLOR_A;
        }
        else if (robber.quality == 4)
        {
            robberBorder.color = Constant.COLOR_S;
        }

        // The card has four fixed resource slots, and ress and resNames need at least four
        // elements. The first robber.ress.Count slots are filled and shown, the rest hidden, and
        // entries beyond four are ignored.
        for (int i = 0; i < 4; i++)
        {
            if (i < robber.ress.Count)
            {
                ress[i].gameObject.SetActive(true);
                resNames[i].gameObject.SetActive(true);
                ress[i].spriteName = robber.ress[i].SpriteNameText;
                resNames[i].text = robber.ress[i].NameText;
                // Resizes the widget to the native size of the sprite just assigned.
                ress[i].MakePixelPerfect();
            }
            else
            {
                ress[i].gameObject.SetActive(false);
                resNames[i].gameObject.SetActive(false);
            }
        }
        RefreshArmyList();
    }

    public void RefreshArmyList()
    {
        if (LuaInject.HasPatch("RobberDetailItem", "RefreshArmyList"))
        {
            LuaInject.CallPatch("RobberDetailItem", "RefreshArmyList", new object[] { this });
            return;
        }
        // Clearing first returns the previous robber's rows to the pool instead of piling new rows
        // on top of them.
        RemoveAllRobberArmyItem();
        foreach (ArmyGroup group in robber.soldiers)
        {
            ArmySimpleInfoItem item = null;
            if (recycledRobberArmyItemQueue.Count > 0)
            {
                item = recycledRobberArmyItemQueue.Dequeue();
                // A pooled item sits under the recycle transform, so it must be moved back under
                // the table.
                item.transform.parent = robberArmyList.transform;
            }
            else
            {
                // NGUITools.AddChild creates the prefab directly as a child of the table, so this
                // path needs no reparenting.
                GameObject armyItem = NGUITools.AddChild(robberArmyList.gameObject, UISystem.Instance.preBattleUI.RobberArmyItemPrefab);
                item = armyItem.GetComponent<ArmySimpleInfoItem>();
            }

            item.NameText = group.Soldier.NameText;
            item.NumberText = group.SoldierCount.ToString();
            robberArmyItemList.Add(item);
        }
        // Lays out the table once, after every row has been added.
        robberArmyList.Reposition();
    }

    public void RemoveAllRobberArmyItem()
    {
        if (LuaInject.HasPatch("RobberDetailItem", "RemoveAllRobberArmyItem"))
        {
            LuaInject.CallPatch("RobberDetailItem", "RemoveAllRobberArmyItem", new object[] { this });
            return;
        }
        foreach (ArmySimpleInfoItem item in robberArmyItemList)
        {
            recycledRobberArmyItemQueue.Enqueue(item);
            // Moving the item out from under the table keeps it out of the table's layout until it
            // is reused.
            item.transform.parent = UISystem.Instance.preBattleUI.recycle;
        }
        robberArmyItemList.Clear();
    }
}
