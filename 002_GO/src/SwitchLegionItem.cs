/*
 * Drives a collapsible legion picker: a label shows the current legion, and a grid of
 * SwitchLegionButton children under a TweenScale opens and closes. Start runs InitCollider and
 * then Init, which seeds the button pool once. Reset uses PrefabHelper to size the pool to a
 * legion list and binds each button; ResetWithUnlockedLegions builds that list from GameSystem. A
 * button click reaches OnSelected, which updates the label and mLegion, collapses the grid and
 * raises Event_OnSelected; GoToConfig collapses and raises Event_OnGoConfig. While TutorialUI is
 * open, a header click calls the Lua TutorialUIPanel.HideEverything with false and Collapse calls
 * it with true. Every method hands off to a Lua patch when LuaInject has one.
 */
using System;
using System.Collections.Generic;
using GO;
using LuaInterface;
using UnityEngine;

public class SwitchLegionItem : MonoBehaviour
{
    /// <summary>
    /// When true, a header click only shows a dialog and the list never opens:
    /// fb_can_not_change_troop on the FactionBattle page, notchoosetroops otherwise.
    /// </summary>
    public bool OnSelscted_Inspect;
    /// <summary>
    /// When true, every button shows as unlocked and any legion, null included, can be selected.
    /// </summary>
    public bool noLock_Selscted;

    /// <summary>
    /// Both events start as no-op delegates, so raising them needs no listener. The Clear methods
    /// restore these no-ops rather than setting null.
    /// </summary>
    public Action<Legion> Event_OnSelected = (Legion a) => { };
    public Action Event_OnGoConfig = () => { };

    public Transform recycle;
    public GameObject prefab;
    public UIGrid grid;

    public UILabel legionNameLabel;
    public TweenScale tweenScale;
    public BoxCollider2D collider;

    /// <summary>
    /// Guards Init so the pool is seeded and the prefab widgets reset only once.
    /// </summary>
    public bool mInited = false;

    /// <summary>
    /// Whether the grid is open; ItemOnClick uses it to choose Expand or Collapse.
    /// </summary>
    public bool mExpanded = false;
    public Legion mLegion;
    /// <summary>
    /// Compared with "FactionBattle" in ItemOnClick to choose the dialog text.
    /// </summary>
    public string usePage = "Arena";

    /// <summary>
    /// Buttons parked under recycle and free for reuse.
    /// </summary>
    public List<SwitchLegionButton> mRecycleItemList = new List<SwitchLegionButton>();
    /// <summary>
    /// Buttons bound, by position, to the current legion list.
    /// </summary>
    public List<SwitchLegionButton> mUsedItemList = new List<SwitchLegionButton>();

    public static List<Legion> CreateEmptyLegionList()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "CreateEmptyLegionList"))
        {
            return (List<Legion>)LuaInject.CallPatch("SwitchLegionItem", "CreateEmptyLegionList", new object[0]);
        }
        return new List<Legion>();
    }

    public string UsePage
    {
        get
        {
            return usePage;
        }
        set
        {
            usePage = value;
        }
    }

    public void ClearOnSelected()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "ClearOnSelected"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "ClearOnSelected", new object[] { this });
            return;
        }
        Event_OnSelected = (Legion a) => { };
    }

    public void ClearOnGoConfig()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "ClearOnGoConfig"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "ClearOnGoConfig", new object[] { this });
            return;
        }
        Event_OnGoConfig = () => { };
    }

    public int GetCurrentLegionIndex()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "GetCurrentLegionIndex"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("SwitchLegionItem", "GetCurrentLegionIndex", new object[] { this }));
        }
        // Prefers the shown legion when its dispatch state is none, then
        // Legion.GetAvailableLegionIndex when that is nonzero, otherwise -1. A zero from
        // GetAvailableLegionIndex counts as nothing available, so that branch never returns 0.
        if (mLegion != null && mLegion.DispatchState == LegionDispatchState.none)
        {
            return mLegion.LegionIndex;
        }

        if (Legion.GetAvailableLegionIndex() != 0)
        {
            return Legion.GetAvailableLegionIndex();
        }

        return -1;
    }

    public void Init()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "Init"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "Init", new object[] { this });
            return;
        }
        if (!mInited)
        {
            // Seeds mRecycleItemList from the grid and recycle transforms through PrefabHelper
            // before any Reset runs.
            PrefabHelper.CollectFreePrefabs<SwitchLegionButton>(grid.transform, recycle, mRecycleItemList, string.Empty);

            ResetTween();
            // The true argument includes inactive children, so every widget on the template prefab
            // is made fully opaque before any button is built from it.
            UIWidget[] widgets = prefab.GetComponentsInChildren<UIWidget>(true);
            if (widgets != null)
            {
                for (int i = 0; i < widgets.Length; i++)
                {
                    widgets[i].alpha = 1.0f;
                }
            }

            mInited = true;
        }
    }

    public void ResetTween()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "ResetTween"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "ResetTween", new object[] { this });
            return;
        }
        mExpanded = false;

        // The closed state is a zero Y scale, and the tween runs to full scale. ResetToBeginning
        // and the explicit value put the grid in that closed state at once.
        tweenScale.from = new Vector3(1.0f, 0.0f, 1.0f);
        tweenScale.to = Vector3.one;
        tweenScale.ResetToBeginning();
        tweenScale.value = new Vector3(1f, 0f, 1f);

        // Expand and Collapse pass their own 0.1 s duration to TweenScale.Begin.
        tweenScale.duration = 0.18f;
    }

    public void Start()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "Start"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "Start", new object[] { this });
            return;
        }
        InitCollider();
        Init();
    }

    public void InitCollider()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "InitCollider"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "InitCollider", new object[] { this });
            return;
        }
        // Places the collider's transform at the world origin.
        collider.transform.position = Vector3.zero;
    }

    public void Reset(List<Legion> legionList)
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "Reset"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "Reset", new object[] { this, legionList });
            return;
        }
        // Init runs first so the pool is seeded even when Reset is called before Start; mInited
        // prevents a second seeding.
        Init();

        if (legionList != null)
        {
            // Grows or shrinks mUsedItemList to legionList.Count so the loop below can index it by
            // position. A null list leaves the current buttons as they are.
            PrefabHelper.AdjustPrefabItemCount<SwitchLegionButton>(legionList.Count, recycle, grid.transform, mUsedItemList, mRecycleItemList, prefab);

            for (int i = 0; i < legionList.Count; ++i)
            {
                mUsedItemList[i].Reset(legionList[i], this);
                // GameObjects are named by list position: 0, 1, 2 and so on.
                mUsedItemList[i].gameObject.name = i.ToString();
            }

            // Asks the grid to lay itself out on its next update rather than at once.
            grid.repositionNow = true;
        }
    }

    public void ResetWithUnlockedLegions()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "ResetWithUnlockedLegions"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "ResetWithUnlockedLegions", new object[] { this });
            return;
        }
        List<Legion> legionList = new List<Legion>();
        // The range is inclusive, so min 2 and max 4 give legions 2, 3 and 4. A null from
        // GetLegion produces a button with a blank label.
        for (int index = GameSystem.GetUnlockedLegionMinIndex(); index <= GameSystem.GetUnlockedLegionMaxIndex(); ++index)
        {
            legionList.Add(GameSystem.GetLegion(index));
        }
        Reset(legionList);
    }

    public void SwitchToLegion(Legion legion)
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "SwitchToLegion"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "SwitchToLegion", new object[] { this, legion });
            return;
        }
        // A null legion shows the no_selected_legion text and clears mLegion; both branches then
        // collapse the list.
        if (legion != null)
        {
            legionNameLabel.text = legion.LegionName;
            mLegion = legion;
        }
        else
        {
            legionNameLabel.text = TextManager.GetText("no_selected_legion");
            mLegion = null;
        }
        Collapse();
    }

    public void SwitchToLegion(int legionIndex)
    {
        // Shares its patch key with the Legion overload, so a Lua SwitchToLegion patch receives
        // either a Legion or an int.
        if (LuaInject.HasPatch("SwitchLegionItem", "SwitchToLegion"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "SwitchToLegion", new object[] { this, legionIndex });
            return;
        }
        Legion legion = GameSystem.GetLegion(legionIndex);
        SwitchToLegion(legion);
    }

    public void OnSelected(Legion legion)
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "OnSelected"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "OnSelected", new object[] { this, legion });
            return;
        }
        SwitchToLegion(legion);

        // A null selection, possible when noLock_Selscted is set, updates the label but is not
        // reported through Event_OnSelected.
        if (legion != null && Event_OnSelected != null)
        {
            Event_OnSelected(legion);
        }
    }

    public void SetStyle(bool onTop = false, float overlap = 70)
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "SetStyle"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "SetStyle", new object[] { this, onTop, overlap });
            return;
        }
        // With onTop, the grid hangs from its top edge at y = -overlap; otherwise it rises from
        // its bottom edge at y = +overlap. The default of 70 gives -70 or 70.
        if (onTop)
        {
            grid.pivot = UIWidget.Pivot.Top;
            grid.transform.localPosition = new Vector3(0.0f, -overlap, 0.0f);
        }
        else
        {
            grid.pivot = UIWidget.Pivot.Bottom;
            grid.transform.localPosition = new Vector3(0.0f, overlap, 0.0f);
        }

        grid.repositionNow = true;
    }

    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "ItemOnClick"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "ItemOnClick", new object[] { this });
            return;
        }
        // Runs on every header click, before the inspect check and whichever way the list then
        // moves.
        if (UISystem.PageIsOpened("TutorialUI"))
        {
            LuaFramework.Util.CallMethod("TutorialUIPanel", "HideEverything", false);
        }

        if (OnSelscted_Inspect)
        {
            if (usePage == "FactionBattle")
            {
                UISystem.ShowDialog(TextManager.GetText("fb_can_not_change_troop"));
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("notchoosetroops"));
            }
            return;
        }
        if (mExpanded)
        {
            Collapse();
        }
        else
        {
            Expand();
        }
    }

    public void Expand()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "Expand"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "Expand", new object[] { this });
            return;
        }
        mExpanded = true;

        // TweenScale.Begin starts from the current scale, so a click during an animation heads
        // toward the new target from wherever the grid is.
        TweenScale.Begin(tweenScale.gameObject, 0.1f, Vector3.one);
    }

    public void Collapse()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "Collapse"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "Collapse", new object[] { this });
            return;
        }
        mExpanded = false;

        // Collapsing sets Z to zero as well as Y, unlike the (1, 0, 1) state set by ResetTween.
        TweenScale.Begin(tweenScale.gameObject, 0.1f, new Vector3(1.0f, 0.0f, 0.0f));

        if (UISystem.PageIsOpened("TutorialUI"))
        {
            // Passes an extra 0.2 argument, which the call in ItemOnClick does not.
            LuaFramework.Util.CallMethod("TutorialUIPanel", "HideEverything", true, 0.2);
        }
    }

    public void CloseOnClick()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "CloseOnClick"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "CloseOnClick", new object[] { this });
            return;
        }
        Collapse();
    }

    public void GoToConfig()
    {
        if (LuaInject.HasPatch("SwitchLegionItem", "GoToConfig"))
        {
            LuaInject.CallPatch("SwitchLegionItem", "GoToConfig", new object[] { this });
            return;
        }
        Collapse();
        if (Event_OnGoConfig != null)
        {
            Event_OnGoConfig();
        }
    }
}
