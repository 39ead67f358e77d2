/*
 * Runs the army-group page, which shows one legion's army groups as a scrolling table of pooled
 * item prefabs. It has two modes, chosen by whether the stored param string contains
 * "KingsCombat": normal mode edits a player legion taken from GameSystem, and kings mode builds
 * its own legion from Lua data and adds a countdown, condition checks and a commit button. LoadRes
 * stores the param and starts LoadResAsync, which loads the item prefab and soldier skeleton
 * assets and then calls LoadAtlasFinish to reset the pools and report ready. PreShow then picks
 * the legion, subscribes to its events and fills the table through RefreshItme. Most methods first
 * ask LuaInject for a patch and, when one exists, hand it the whole call and return.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using SimpleJson;
using Spine.Unity;
using BeltaVel.Tool;
using System.Collections.ObjectModel;
using AssetBundles;
using LuaInterface;
using LuaFramework;

/// <summary>
/// Overrides BaseUI's LoadRes, PreShow, OnShow, OnClose and UnLoadRes, and each override calls the
/// base version after its patch check.
/// </summary>
public class ArmyGroupUI : BaseUI
{

    public UITable table;
    public GameObject sortButtonObj;

    public GameObject armyGroupItemPrefab;
    public UILabel label_title;
    public UILabel label_conditions;
    public UILabel label_countDown;
    public GameObject[] obj_kingMatch;

    public GameObject obj_backBtn;

    public GameObject obj_commitFinish;
    public GameObject obj_commitBtn;
    /// <summary>
    /// End time for kings mode, read in PreShow from the first Lua return value;
    /// RefreshCountDownLabel subtracts the current server time from it.
    /// </summary>
    public double time_king;

    /// <summary>
    /// Written only by KingCommitCallback, together with the visibility of the commit button and
    /// the finished marker.
    /// </summary>
    public bool king_commitFinish = false;
    
    public GameObject newBeeButton;
    
    [Header("阵容存储")]
    public InputHeroGroupsNameUI inputHeroGroupsNameUI;
    public GameObject modifyNameButton;
    /// <summary>
    /// Parent for idle item prefabs; PrefabHelper moves items between here and table.transform as
    /// the needed count changes.
    /// </summary>
    public Transform recycle;

    /// <summary>
    /// Filtered and sorted copy of the active legion's groups; after RefreshItme, entry i is drawn
    /// by mUsedArmyGroupItemList[i].
    /// </summary>
    public List<ArmyGroup> mArmyGroupList = new List<ArmyGroup>();
    /// <summary>
    /// Items currently parented under the table, one per entry of mArmyGroupList.
    /// </summary>
    public List<ArmyGroupItem> mUsedArmyGroupItemList = new List<ArmyGroupItem>();
    /// <summary>
    /// Pool of spare items kept under recycle, reused before any new prefab is instantiated.
    /// </summary>
    public List<ArmyGroupItem> mRecycledArmyGroupItemList = new List<ArmyGroupItem>();

    public Legion mLegion;
    public Legion kingLegion;

    public UIScrollView scrollView;

    public GameObject returnToPageObject;
    public UILabel returnToPageLabel;

    public UILabel totalSoldierPowerLabel;
    public UISprite groupButtonLineSprite;

    public UIButtonStateEx defaultLegionButtonEX;
    public List<HeroGroupButtonItem> heroGroupButtonItemList = new List<HeroGroupButtonItem>();

    [SerializeField]
    public GameObject buttonRoot;

    /// <summary>
    /// Skeleton assets keyed by SoldierTransferId. LoadResAsync, LoadSoldierAnim and
    /// LoadSoldierSkeletionAsset fill it, and items read it through GetSkeletonDataAsset.
    /// </summary>
    public Dictionary<int, SkeletonDataAsset> mTransferIdToSkeletonAssetDict = new Dictionary<int, SkeletonDataAsset>();
    /// <summary>
    /// mParam hides the base member and starts out null, because only mIntend has an initializer.
    /// Update and IsKingsCombat test for null, but the other readers call Contains directly and so
    /// rely on LoadRes or PreShow having set it first.
    /// </summary>
    public new string mParam, mIntend = string.Empty;
    /// <summary>
    /// Name of a function under ArmyGroupUIHelper in Lua, parsed from a "config_for|" param in
    /// OnShow and cleared on every show.
    /// </summary>
    public string mReturnMethodName = string.Empty;

    public static ArmyGroupUI instance = null;

    /// <summary>
    /// Index of the default legion, copied from Player.DefaultLegionIndex in Start and changed by
    /// ButtonChooseDefaultOnClick.
    /// </summary>
    public int defaultLegionIndex = 1;
    public int currentLegionIndex = 1;

    /// <summary>
    /// Returns the legion of the active mode. Because ClearEvents, RefreshItme, the save-dialog
    /// handlers and the confirm and cancel paths all go through this property, they act on
    /// kingLegion in kings mode and on mLegion otherwise. It needs mParam to be set.
    /// </summary>
    public Legion Legion
    {
        get
        {
            if (mParam.Contains("KingsCombat"))
            {
                return kingLegion;
            }
            else
            {
                return mLegion;
            }
        }
    }

    public SkeletonDataAsset GetSkeletonDataAsset(int transferId)
    {
        // Returns the cached asset when present. It returns null while the asset for transferId
        // has not been loaded yet, for example before a load coroutine reaches that soldier.
        if (LuaInject.HasPatch("ArmyGroupUI", "GetSkeletonDataAsset"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "GetSkeletonDataAsset", this, transferId);
            return (SkeletonDataAsset)_object;
        }
        if (mTransferIdToSkeletonAssetDict.ContainsKey(transferId))
        {
            return mTransferIdToSkeletonAssetDict[transferId];
        }
        return null;
    }

    public void Start()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "Start"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "Start", this);
            return;
        }
        // Registers this page with UISystem so other code can reach it. The page object and sort
        // button stay hidden until later steps turn them on.
        UISystem.Instance.armyGroupUI = this;

        pageGameObject.SetActive(false);
        sortButtonObj.SetActive(false);
        defaultLegionIndex = Player.DefaultLegionIndex;
        // Alphabetic sorting works together with RefreshItme, which names each item by its
        // zero-padded index, for example "0007". That makes alphabetical order match list order.
        table.sorting = UITable.Sorting.Alphabetic;
        // HandleCanBeInActive closes any open save dialog whenever the page may be deactivated.
        Event_CanBeInActive += HandleCanBeInActive;
    }

    public void Update()
    {
        // Refreshes the countdown every frame, but only while the page is visible in kings mode.
        if (IsVisible == true && mParam != null && mParam.Contains("KingsCombat"))
        {
            RefreshCountDownLabel();
        }
    }

    public bool IsKingsCombat()
    {
        return mParam!=null? mParam.Contains("KingsCombat"): false;
    }
    public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, Action callback = null)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "LoadRes"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "LoadRes", this, uiObj, loadedUI,  param,  callback);
            return;
        }
        // The param must be stored before the coroutine starts, because LoadResAsync checks mParam
        // for kings mode.
        mParam = param;
        UISystem.Instance.mainUI.HomeButtonAddAction(this);

        base.LoadRes(uiObj, loadedUI, param, callback);

        StartCoroutine(LoadResAsync(LoadAtlasFinish));
        // Each clip movement of the scroll panel re-evaluates which item VFX are inside the
        // visible area.
        scrollView.panel.onClipMove += OnClipMove;
    }

    public void OnClipMove(UIPanel panel)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "OnClipMove"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "OnClipMove", this, panel);
            return;
        }
        // Shows the slot VFX of an item whose slotVFXMark lies inside the panel's clip region and
        // hides it otherwise, so effects only run for on-screen rows. RefreshArmyItemAddSprite
        // calls this too.
        for (int i = 0; i < mUsedArmyGroupItemList.Count; ++i)
        {
            if (panel.IsVisible(mUsedArmyGroupItemList[i].slotVFXMark))
            {
                mUsedArmyGroupItemList[i].RefreshSlotVFX();
            }
            else
            {
                mUsedArmyGroupItemList[i].HideSlotVFX();
            }
        }
    }

    public Legion GetKingLegion()
    {
        // Builds the kings legion lazily and only in kings mode. Outside that mode it returns
        // whatever kingLegion already holds, which may be null.
        if (mParam.Contains("KingsCombat")&& kingLegion == null)
        {
            kingLegion = CreateNewLegion();
        }
        return kingLegion;
    }
    public Legion CreateNewLegion()
    {
        // Builds a fresh unlocked legion from the Lua king soldier list. Each LuaTable is disposed
        // after it has been read.
        Legion newKLegion = new Legion(11);
        newKLegion.Unlocked = true;
        LuaTable  kingDatasTable = Util.CallMethod("LuaDataManager.GetKingSoldierDatas")[0] as LuaTable;
        // Lua tables are 1-based, so entry j of this loop is read at key j+1. For a table of
        // length 3, keys 1, 2 and 3 are read.
        for (int j = 0; j < kingDatasTable.Length; j++)
        {
            LuaTable dataItem = kingDatasTable[j+1] as LuaTable;
            int subId = Convert.ToInt32(dataItem["SoldierID"]);
            int subLevel = Convert.ToInt32(dataItem["SoldierLevel"]);
            int subTransfer = Convert.ToInt32(dataItem["Transfer"]);
            int Skill = Convert.ToInt32(dataItem["SkillLevel"]);
            // The soldier's transfer value from the Lua row is used both as the constructor
            // argument and as ELevel.
            ArmyGroup armyGroup = new ArmyGroup(new Soldier((SoldierId)subId, false, subTransfer) {  Unlocked = true, Level = subLevel, ELevel=subTransfer });

            newKLegion.AddArmyGroup(armyGroup);

            // Any change in a group's soldier count, heroes or fighting power makes the legion
            // recompute its selected totals, which in turn drives RefreshTotalSoldierPowerLabel.
            armyGroup.Event_SoldierCountChanged += newKLegion.ComputeTotalSelectedSoldier;
            armyGroup.Event_Heros_Changed += newKLegion.ComputeTotalSelectedSoldier;
            armyGroup.Event_FightingPower_Changed += newKLegion.ComputeTotalSelectedSoldier;
            dataItem.Dispose();
            dataItem = null;
        }
        kingDatasTable.Dispose();
        kingDatasTable = null;
        return newKLegion;
    }
    public void SwitchToKingLegion()
    {
        kingLegion = GetKingLegion();
        // ClearEvents goes through the Legion property. Since mParam already names kings mode
        // here, it detaches the handlers from kingLegion.
        ClearEvents();

        kingLegion.Event_SelectionChanged += UpdateSaveDialogStateForPkArmys;
        // Removing each handler before adding it keeps repeated switches from stacking duplicate
        // handlers. When LegionApplied fires, the whole kings view is rebuilt by calling this
        // method again.
        kingLegion.Event_LegionApplied -= SwitchToKingLegion;
        kingLegion.Event_LegionApplied += SwitchToKingLegion;
        kingLegion.Event_TotalSelectedSoldierChanged -= RefreshTotalSoldierPowerLabel;
        kingLegion.Event_TotalSelectedSoldierChanged += RefreshTotalSoldierPowerLabel;
        // Resets the legion's pending selection before the items are rebuilt from it.
        kingLegion.ResetSelection(true);

        RefreshItme();
    }

    public void RefreshTitleLabel()
    {
        label_title.text = mParam.Contains("KingsCombat") ? TextManager.GetText("king_group_title") : TextManager.GetText("army_group_title");
    }

    public void RefreshCountDownLabel()
    {
        // Time left is the end time minus the server time. For example, an end time of 5000 and a
        // current time of 4700 give 300, which is passed to TranslateTimer. After the end time the
        // value turns negative.
        long leftTime = Convert.ToInt64(time_king-GameSystem.GetCurrentServerTimeLong());
        label_countDown.text = string.Format("{0}:{1}", TextManager.GetText("king_timer_prefix"), Constant.TranslateTimer(leftTime));
        
    }
    public string GetConditionStr(bool showSuffix)
    {
        // Only kings mode produces text; normal mode returns an empty string.
        string result = string.Empty;
        if (mParam.Contains("KingsCombat"))
        {
            int[] finishStates = CheckKingLegionFinish();
            // The suffix uses NGUI color tags and is appended only when showSuffix is true, which
            // happens after a commit press.
            string suffix = showSuffix ? string.Format("[FF0000FF]({0})[-]", TextManager.GetText("kings_unmet")) : string.Empty;

            for (int i = 0; i < finishStates.Length; i++)
            {
                // Builds one line per count from CheckKingLegionFinish, using text keys
                // kings_condition_01, 02 and 03. A line gets the suffix when its count is below 4.
                // For example, counts {5, 3, 4} mark only the second line.
                result += string.Format("[6D4F39FF]{0}[-]{1}\n", TextManager.GetText(string.Format("kings_condition_0{0}",i+1)), finishStates[i] < 4 ? suffix : string.Empty);
            }
        }
        return result;
    }
    public void RefreshConsitionLabel(bool showSuffix)
    {
        if (mParam.Contains("KingsCombat"))
        {
            label_conditions.text= GetConditionStr(showSuffix);
        }
    }
    //0=沙盘集结阵容个数校验 1=沙盘集结阵容满编校验 2=沙盘集结阵容等级校验
    public int[] CheckKingLegionFinish()
    {
        // Counts selected groups, then selected groups that reach MaxHeroCount, then selected
        // groups with at least four heroes all at level 50 or higher. It returns all zeros when
        // there is no kings legion. For example, a selected group with 5 of 5 heroes at levels 50,
        // 60, 50, 49 and 70 counts toward the first two entries but not the third.
        int[] result = new int[3];
        
        if (kingLegion == null)
        {
            return result;
        }

        ReadOnlyCollection<ArmyGroup> armyGroupList = kingLegion.ArmyGroupList;
        for (int j = 0; j< armyGroupList.Count; j++)
        {
            if (armyGroupList[j].IsSelected)//统计阵容
            {
                result[0]++;
                if (armyGroupList[j].Heros.Count >= armyGroupList[j].MaxHeroCount)//统计满编阵容
                {
                    result[1]++;
                }
                // The group starts as valid only with four or more heroes, and any single hero
                // below level 50 makes it invalid.
                bool validityMinSize = armyGroupList[j].Heros.Count >= 4;
                for (int i = 0; i< armyGroupList[j].Heros.Count; i++) //统计满级
                {
                    if (armyGroupList[j].Heros[i].Level<50)
                    {
                        validityMinSize = false;
                    }
                }
                if (validityMinSize)
                {
                    result[2]++;
                }
            }
        }
        return result;
    }
    

    public void ButtonBackOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonBackOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonBackOnClick", this);
            return;
        }
        // The back button acts only in kings mode. It restores the VFX of the Lua kings panel and
        // then closes this page.
        if (mParam.Contains("KingsCombat"))
        {
            Util.CallMethod("KingsCombatMainContentPanel", "ShowVFX",true);
            UISystem.ClosePage("ArmyGroupUI");
        }
    }

    public void ButtonCommitKingDataOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonCommitKingDataOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonCommitKingDataOnClick", this);
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // Sends the three counts together with the JSON form of kingLegion to the Lua controller,
        // then redraws the conditions with the unmet suffixes turned on.
        int[] commitData = CheckKingLegionFinish();
        Util.CallMethod("KingsCombatMainContentCtrl", "ParseKingEnrollData", commitData, Constant.TransforLegionToJson(kingLegion));
        RefreshConsitionLabel(true);
    }

    

    public void KingCommitCallback(bool succeed)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "KingCommitCallback"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "KingCommitCallback", this, succeed);
            return;
        }
        // On success it shows the finished marker and hides the commit button; on failure it does
        // the reverse.
        obj_commitFinish.SetActive(succeed);
        obj_commitBtn.SetActive(!succeed);
        king_commitFinish = succeed;
    }
    public void RefreshBaseUIByParam()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshBaseUIByParam"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshBaseUIByParam", this);
            return;
        }
        // The rename and default buttons exist only in normal mode, while the back button and the
        // kings widgets exist only in kings mode.
        modifyNameButton.gameObject.SetActive(!mParam.Contains("KingsCombat"));
        defaultLegionButtonEX.gameObject.SetActive(!mParam.Contains("KingsCombat"));

        obj_backBtn.SetActive(mParam.Contains("KingsCombat"));
        for (int i = 0; i < obj_kingMatch.Length; i++)
        {
            obj_kingMatch[i].SetActive(mParam.Contains("KingsCombat"));
        }
    }
    public override void PreShow(string param)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "PreShow"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "PreShow", this, param);
            return;
        }
        // mParam is stored before anything else here, because the Legion property and every
        // refresh below read it.
        mParam = param;
        base.PreShow(param);

        if (param != null && param.Contains("KingsCombat"))
        {
            SwitchToKingLegion();
            // The end time comes from the first Lua return value, converted to a long.
            time_king = Convert.ToInt64(Util.CallMethod("KingsCombatUIModel", "GetEndTime")[0]);
        }
        else
        {
            // Starts from the player's default legion and falls back to GetAvailableLegionIndex
            // when that legion is unavailable. If the fallback returns 0, index 1 is used. For
            // example, a locked default 3 with available legion 2 switches to 2.
            int index = Player.DefaultLegionIndex;

            if (!Legion.CheckLegionAvailable(index))
            {
                index = Legion.GetAvailableLegionIndex();
            }
            if (index == 0)
            {
                index = 1;
            }
            SwitchToLegion(index);
            // Button names and dispatch states are refreshed for every legion, not only the
            // selected one.
            RefreshLegionName();
            RefreshLegionDispatchLockState();
        }
        RefreshTitleLabel();
        RefreshConsitionLabel(false);
        CheckGroupButtonActive();
        RefreshBaseUIByParam();
        UISystem.instance.mainUI.ShowButtonList(false);
    }

    public override void OnShow(string param)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "OnShow"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "OnShow", this, param);
            return;
        }
        base.OnShow(param);
        // The bottom buttons are shown first. Any non-empty param then hides them again, so kings
        // mode and config_for entries both end with the taller panel.
        RefreshBottomInfo(true);
        returnToPageObject.SetActive(false);

        mReturnMethodName = string.Empty;

        if (!string.IsNullOrEmpty(param))
        {
            if (param.Contains("config_for|"))
            {
                // For a param such as "config_for|PageA|Back", removing the prefix and splitting
                // gives ["PageA", "Back"]. "PageA" becomes the return label and "Back" the Lua
                // method. With fewer than two parts, no return button appears.
                string pageParam = param.Replace("config_for|", string.Empty);
                string pageName = string.Empty;

                string[] strArray = pageParam.Split('|');
                if (strArray != null && strArray.Length > 1)
                {
                    pageName = strArray[0];
                    mReturnMethodName = strArray[1];

                    returnToPageLabel.text = pageName;
                    returnToPageObject.SetActive(true);
                }
            }

            RefreshBottomInfo(false);
        }

        RefreshGroupLineSpriteLength(param);
        // Repositions the table and resets the scroll view after the layout changes above, so the
        // list starts at its top.
        table.Reposition();
        scrollView.ResetPosition();

        SoundSystem.Instance.PlayBgmPrebattle();

        RefreshNewBeeButton();
    }

    public void RefreshNewBeeButton()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshNewBeeButton"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshNewBeeButton", this);
            return;
        }
        // The new-player guide button appears only at city level 2 or above, and never in kings
        // mode.
        if (City.CityLevel >= 2 && !mParam.Contains("KingsCombat"))
        {
            newBeeButton.gameObject.SetActive(true);
        }
        else
        {
            newBeeButton.gameObject.SetActive(false);
        }
    }

    public void RefreshBottomInfo(bool isNormalPage)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshBottomInfo"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshBottomInfo", this, isNormalPage);
            return;
        }
        // With the bottom buttons shown, the scroll panel's clip rect is 740 high. Without them it
        // grows to 872 and is shifted to a different y, so the list fills the freed space.
        if (isNormalPage)
        {
            buttonRoot.SetActive(true);
            scrollView.panel.SetRect(0, 77, 720, 740);
        }
        else
        {
            buttonRoot.SetActive(false);
            scrollView.panel.SetRect(0, 11, 720, 872);
        }
    }

    public void ButtonNewBeeOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonNewBeeOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonNewBeeOnClick", this);
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // 打开新手引导界面
        Util.CallMethod("NewBeeUICtrl", "Open", "ArmyGroupUI");
    }

    public void ButtonReturnToPageOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonReturnToPageOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonReturnToPageOnClick", this);
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");

        // Calls the Lua function ArmyGroupUIHelper.<mReturnMethodName> and does nothing when no
        // return target was parsed on show.
        if (!string.IsNullOrEmpty(mReturnMethodName))
        {
            Util.CallMethod(string.Format("ArmyGroupUIHelper.{0}", mReturnMethodName));
        }
    }

    public override void OnClose()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "OnClose"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "OnClose", this);
            return;
        }
        base.OnClose();

        // This reads mLegion rather than the Legion property, so only the last normal legion shown
        // has its power synced. kingLegion is never synced here.
        mIntend = string.Empty;
        if (mLegion != null)
        {
            GameSystem.SyncLegionPower(mLegion.LegionIndex);
        }
    }

    public void OnDestroy()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "OnDestroy"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "OnDestroy", this);
            return;
        }
        // Detaches the active legion's handlers so a destroyed page is not called back.
        ClearEvents();
    }

    public void RefreshGroupLineSpriteLength(string enter)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshGroupLineSpriteLength"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshGroupLineSpriteLength", this);
            return;
        }
        // In normal mode the line is 180 wide for each locked legion and is hidden when every
        // legion is unlocked. For example, 5 legions with 3 unlocked give 360. Kings mode always
        // uses the full 720.
        if (!enter.Contains("KingsCombat"))
        {
            if (GameSystem.UnlockGroupCount < GameSystem.GetAllLegionCount())
            {
                groupButtonLineSprite.gameObject.SetActive(true);
                groupButtonLineSprite.width = 180 * (GameSystem.GetAllLegionCount() - GameSystem.UnlockGroupCount);
            }
            else
            {
                groupButtonLineSprite.gameObject.SetActive(false);
            }
        }
        else
        {
            groupButtonLineSprite.gameObject.SetActive(true);
            groupButtonLineSprite.width = 720;
        }
    }

    public bool HandleCanBeInActive(BaseUI pageUI)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "HandleCanBeInActive"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "HandleCanBeInActive", this, pageUI);
            return Convert.ToBoolean(_object);
        }
        // Closes any pending save dialog and always allows the page to go inactive.
        UISystem.CloseSaveDialog();
        return true;
    }

    public void SetIntend(string intend)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "SetIntend"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "SetIntend", this, intend);
            return;
        }
        // Stored here and cleared again in OnClose.
        mIntend = intend;
    }
    
    public override void UnLoadRes()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "UnLoadRes"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "UnLoadRes", this);
            return;
        }
        base.UnLoadRes();

        // Detaches the AP and city-level handlers. The city-level handler was attached in
        // LoadAtlasFinish.
        Player.Instance.Event_APChanged -= UpdateAPLabel;
        Player.Instance.Event_APLimitChanged -= UpdateAPLabel;
        City.Instance.Event_LevelChanged -= CheckGroupButtonActive;

        UISystem.Instance.mainUI.HomeButtonRemoveAction(this);

        GOSceneManager.Instance.UnloadBundle("armygroupui");

        foreach (KeyValuePair<SoldierId, Soldier> kvp in GameSystem.Soldiers)
        {
            if (kvp.Value.Unlocked)
            {
                // The bundle name comes from the transfer id divided by 10000 and the id modulo
                // 10. For example, 10203 gives "soldiers13anim". It is unloaded once for each
                // unlocked soldier that maps to it.
                AssetBundleManager.UnloadAssetBundle(string.Format("soldiers{0}{1}anim", kvp.Value.SoldierTransferId/10000, kvp.Value.SoldierTransferId%10));
            }
        }

        // Detaches the LoadSoldierAnim handlers that RefreshItme attached to soldiers. The inner
        // removal repeats once for each unlocked legion.
        for (int legionIndex = 0; legionIndex < GameSystem.GetAllLegionCount(); ++legionIndex)
        {
            Legion legion = GameSystem.GetLegion(legionIndex + 1);
            if (legion.Unlocked)
            {
                foreach (KeyValuePair<SoldierId, Soldier> kvp in GameSystem.Soldiers)
                {
                    if (kvp.Value.Unlocked)
                    {
                        kvp.Value.Event_Unlock -= LoadSoldierAnim;
                        kvp.Value.Event_ELevel_Changed -= LoadSoldierAnim;
                    }
                }
            }
        }
    }

    public void LoadAtlasFinish()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "LoadAtlasFinish"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "LoadAtlasFinish", this);
            return;
        }
        // Runs as the callback of LoadResAsync, after the item prefab and skeleton assets are
        // loaded.
        Player.RenewTotalFightingPower();
        City.Instance.Event_LevelChanged += CheckGroupButtonActive;

        mUsedArmyGroupItemList.Clear();
        mRecycledArmyGroupItemList.Clear();
        // Pools are emptied and any items already under the table are collected into the recycle
        // pool, so later RefreshItme calls reuse them.
        PrefabHelper.CollectFreePrefabs(table.transform, recycle, mRecycledArmyGroupItemList);

        ShowIsTopPKLineButton();

        UISystem.Instance.mainUI.CheckHomeButtonShake();

        SoundSystem.Instance.PlayBgmPrebattle();

        // Tells UISystem that loading has finished and the page can be shown.
        UISystem.ReadyForShow("ArmyGroupUI", this);
    }

    public void CheckGroupButtonActive()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "CheckGroupButtonActive"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "CheckGroupButtonActive", this);
            return;
        }
        // In normal mode the first MaxLineup legion buttons are shown and the rest hidden. For
        // example, MaxLineup 3 with 5 buttons shows indices 0 to 2. A null CityLevelData hides all
        // of them, and kings mode also hides all. MaxLineup must not exceed the button count.
        if (!mParam.Contains("KingsCombat"))
        {
            int i = 0;
            if (null != City.CityLevelData)
            {
                for (; i < City.CityLevelData.MaxLineup; ++i)
                {
                    heroGroupButtonItemList[i].gameObject.SetActive(true);
                }
            }
            for (; i < heroGroupButtonItemList.Count; ++i)
            {
                heroGroupButtonItemList[i].gameObject.SetActive(false);
            }
        }
        else
        {
            for (int i = 0; i < heroGroupButtonItemList.Count; ++i)
            {
                heroGroupButtonItemList[i].gameObject.SetActive(false);
            }
        }
    }

    public void RefreshTotalSoldierPowerLabel(Legion legion)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshTotalSoldierPowerLabel"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshTotalSoldierPowerLabel", this, legion);
            return;
        }
        // Shows the legion's TotalPower; this runs as the handler of
        // Event_TotalSelectedSoldierChanged.
        totalSoldierPowerLabel.text = string.Format("{0}", legion.TotalPower);
    }

    public void ButtonFactionBattleOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonFactionBattleOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonFactionBattleOnClick", this);
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
    }

    public void ButtonPlunderCityOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonPlunderCityOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonPlunderCityOnClick", this);
            return;
        }
        // Plundering needs city level 3 and an army. When protection time remains, the player must
        // first confirm losing it. With no army, nothing happens here.
        if (CheckCityLevelMeetPlunderCity())
        {
            if (GameSystem.Instance.CheckHasArmy())
            {
                if (Player.GetLeftOutPKTime().TotalSeconds > 0)
                {
                    UISystem.ShowDialog(
                        LocalizationTool.GetText("invade_will_lose_protection"),
                        null,
                        ConfirmStyle.YesNo,
                        XiaoChanStyle.normal,
                        ConfirmContinueInvade);
                }
                else
                {
                    ContinueInvade();
                }
            }
        }
        else
        {
            UISystem.ShowDialog(LocalizationTool.GetText("invade_need_town"));
        }
    }

    public void ContinueInvade()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ContinueInvade"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ContinueInvade", this);
            return;
        }
        // Sets the invade battle type; nothing else happens in this method.
        BattleManager.BattleType = BattleType.Invade;
    }

    public void ConfirmContinueInvade(bool result)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ConfirmContinueInvade"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ConfirmContinueInvade", this, result);
            return;
        }
        // Only a yes answer proceeds, and it also sets the protection time to 0.
        if (result)
        {
            ContinueInvade();
            Player.SetOutPKTime(0);
        }
    }

    public void ButtonAttackCityOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonAttackCityOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonAttackCityOnClick", this);
            return;
        }
        // City level 4 gates this action. The save dialog is hidden before control passes to the
        // main UI.
        if (City.CityLevel >= 4)
        {
            UISystem.ShowSaveDialog(false);
            UISystem.Instance.mainUI.ButtonAttackCityOnClick();
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("armygroup_attackcity_citylevel_not_enough"));
        }
    }

    public void ButtonAttackRobberOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonAttackRobberOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonAttackRobberOnClick", this);
            return;
        }
        // Allowed only when the city UI has robbers or the main UI reports a boss. CityUI is
        // opened before the attack click is forwarded to it.
        if (UISystem.Instance.cityUI.RobberCount > 0 || UISystem.Instance.mainUI.HasBoss)
        {
            UISystem.ShowSaveDialog(false);
            UISystem.OpenPage("CityUI", "MainUI");
            UISystem.Instance.cityUI.AttackRobberOnClick();
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("armygroup_attackrobber_citylevel_not_enough"));
        }
    }

    public void ButtonInvadeOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonInvadeOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonInvadeOnClick", this);
            return;
        }
        // Same city level 4 gate and save-dialog handling as the attack-city path.
        if (City.CityLevel >= 4)
        {
            UISystem.ShowSaveDialog(false);
            UISystem.Instance.mainUI.ButtonInvadeOnClick();
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("armygroup_invade_citylevel_not_enough"));
        }
    }

    public void ButtonArenaOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonArenaOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonArenaOnClick", this);
            return;
        }
        // Same city level 4 gate as the other battle buttons, forwarded to the main UI's arena
        // handler.
        if (City.CityLevel >= 4)
        {
            UISystem.ShowSaveDialog(false);
            UISystem.Instance.mainUI.ButtonArenaOnClick();
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("armygroup_arena_citylevel_not_enough"));
        }
    }

    public void ButtonHeroGroupOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonHeroGroupOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonHeroGroupOnClick", this);
            return;
        }
    }

    #region Refresh State

    public bool CheckCityLevelMeetPlunderCity()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "CheckCityLevelMeetPlunderCity"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "CheckCityLevelMeetPlunderCity", this);
            return Convert.ToBoolean(_object);
        }
        // Plundering requires city level 3 or higher.
        return City.CityLevel >= 3;
    }

    public bool CheckCityLevelMeetAttackCity()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "CheckCityLevelMeetAttackCity"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "CheckCityLevelMeetAttackCity", this);
            return Convert.ToBoolean(_object);
        }
        // Compares the city class rather than the city level.
        return City.CityClass >= City.CLASS_4_AREA;
    }

    public void UpdateAPLabel()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "UpdateAPLabel"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "UpdateAPLabel", this);
            return;
        }
        Debug.Log("此处因没有vip， 暂时注释");
    }

    public bool CheckPKArmyChanged()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "CheckPKArmyChanged"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "CheckPKArmyChanged", this);
            return Convert.ToBoolean(_object);
        }
        // Two soldier maps differ when their counts differ, or when any key of NewPkSoldiers is
        // missing from normalPkSoldiers or maps to another value. For example, {A:3} against {A:2}
        // returns true.
        if (GameSystem.NewPkSoldiers.Count != GameSystem.normalPkSoldiers.Count)
        {
            return true;
        }
        foreach (KeyValuePair<SoldierId, int> kvp in GameSystem.NewPkSoldiers)
        {
            if (!GameSystem.normalPkSoldiers.ContainsKey(kvp.Key) || GameSystem.normalPkSoldiers[kvp.Key] != GameSystem.NewPkSoldiers[kvp.Key])
            {
                return true;
            }
        }
        return false;
    }

    public void UpdateSaveDialogStateForPkArmys()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "UpdateSaveDialogStateForPkArmys"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "UpdateSaveDialogStateForPkArmys", this);
            return;
        }
        // Handles SelectionChanged. While the page is visible it offers the save dialog, with
        // ConfirmSaveDialog as callback, whenever positions changed, and hides the dialog
        // otherwise.
        if (IsVisible)
        {
            if (Legion.IsPosChanged())
            {
                UISystem.ShowSaveDialog(true, ConfirmSaveDialog);
            }
            else
            {
                UISystem.ShowSaveDialog(false);
            }
        }
    }

    public int SortArmyGroupByPos(ArmyGroup a, ArmyGroup b)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "SortArmyGroupByPos"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "SortArmyGroupByPos", this, a,  b);
            return Convert.ToInt32(_object);
        }
        // Sorts by ascending Pos, using subtraction as the comparison result.
        return a.Pos - b.Pos;
    }

    #endregion

    #region Button OnClick

    public void ConfirmSaveDialog(bool result)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ConfirmSaveDialog"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ConfirmSaveDialog", this, result);
            return;
        }
        // Yes applies the pending selection, and the LegionApplied handlers attached when
        // switching rebuild the view if the legion raises that event. No resets the selection
        // through CancelSaveDialog.
        if (result)
        {
            Legion.ApplySelection();
        }
        else
        {
            CancelSaveDialog();
        }
    }

    public void CancelSaveDialog()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "CancelSaveDialog"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "CancelSaveDialog", this);
            return;
        }
        // Drops the unsaved changes of the active mode's legion.
        Legion.ResetSelection(true);
    }

    public void ButtonCloseOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonCloseOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonCloseOnClick", this);
            return;
        }
        // Makes the city page visible again before hiding this one.
        UISystem.Instance.cityUI.SetPageVisible(true);
        SetPageVisible(false);
    }

    public void ButtonHelpOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonHelpOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonHelpOnClick", this);
            return;
        }
        // Each mode opens its own help key.
        if (!mParam.Contains("KingsCombat"))
        {
            UISystem.ShowHelpDialog("ArmyGroupUI");
        }
        else
        {
            UISystem.ShowHelpDialog("king_armygroup_help");
        }
    }

    public void ButtonSortBySelectedOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonSortBySelectedOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonSortBySelectedOnClick", this);
            return;
        }
        // The flag is flipped and the button updated locally before the server call. The server
        // sends back 1 or 0 for "isTopPkLine", and its reply is only logged.
        GameSystem.isTopArmyGroup = !GameSystem.isTopArmyGroup;
        ShowIsTopPKLineButton();

        GONetworkManager.SetPlayerField(GameSystem.isTopArmyGroup ? 1 : 0, "isTopPkLine", (JsonObject jsonData) =>
        {
            var code = Convert.ToInt32(jsonData["code"]);
            Debug.Log(string.Format("SetPlayerFieldCallBack --------------- with code:{0} data:{1}", code, jsonData));
        });

        table.Reposition();
    }

    public void ShowIsTopPKLineButton()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ShowIsTopPKLineButton"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ShowIsTopPKLineButton", this);
            return;
        }
        if (!GameSystem.isTopArmyGroup)
        {
            sortButtonObj.SetActive(false);
        }
        else
        {
            sortButtonObj.SetActive(true);
        }
    }

    //修改阵容名称
    public void ButtonModifyHeroGroupsNameOnClick()
    {
        // Opens the rename dialog for the current normal legion and shrinks the button to 0.9
        // scale.
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonModifyHeroGroupsNameOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonModifyHeroGroupsNameOnClick", this);
            return;
        }
        inputHeroGroupsNameUI.ShowDialog(mLegion.LegionIndex);
        modifyNameButton.transform.localScale = Vector3.one * 0.9f;
    }

    //默认阵容
    public void ButtonChooseDefaultOnClick()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ButtonChooseDefaultOnClick"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ButtonChooseDefaultOnClick", this);
            return;
        }
        // If the current legion is already the default, a message is shown. Otherwise its index is
        // stored both here and in Player.DefaultLegionIndex, and the button is pressed.
        if (defaultLegionButtonEX.Press)
        {
            UISystem.ShowDialog( string.Format( TextManager.GetText("select_one_by_default"), mLegion.LegionName) );
        }
        else
        {
            defaultLegionIndex = GameSystem.GetLegionIndex(mLegion);
            Player.DefaultLegionIndex = defaultLegionIndex;
            defaultLegionButtonEX.Press = true;
        }
    }

    public void RefreshCurrentLegion()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshCurrentLegion"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshCurrentLegion", this);
            return;
        }
        // Handles LegionApplied in normal mode by switching to the same legion again, which
        // rebuilds its items.
        SwitchToLegion(mLegion.LegionIndex);
    }
    public void ClearEvents()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "ClearEvents"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "ClearEvents", this);
            return;
        }
        // Removes the handlers attached by SwitchToLegion. TotalSelectedSoldierChanged is not
        // removed here; the switching methods detach it just before adding it.
        if (Legion != null)
        {
            Legion.Event_SelectionChanged -= UpdateSaveDialogStateForPkArmys;
            Legion.Event_LegionNameChanged -= RefreshLegionName;
            Legion.Event_LegionApplied -= RefreshCurrentLegion;
            Legion.Event_DispatchStateChanged -= RefreshLegionDispatchLockState;
        }
    }

    public void RefreshItme()
    {
        // In normal mode only soldiers with EnableShow are listed, while kings mode lists every
        // group.
        ReadOnlyCollection<ArmyGroup> tmpArmyGroupList = Legion.ArmyGroupList;

        mArmyGroupList.Clear();
        for (int i = 0; i < tmpArmyGroupList.Count; ++i)
        {
            if (!mParam.Contains("KingsCombat"))
            {
                if (tmpArmyGroupList[i].Soldier.EnableShow)
                {
                    mArmyGroupList.Add(tmpArmyGroupList[i]);
                }
            }
            else
            {
                mArmyGroupList.Add(tmpArmyGroupList[i]);
            }
            // LoadSoldierAnim is removed before being added again, so it stays attached only once
            // per soldier across repeated refreshes.
            tmpArmyGroupList[i].Soldier.Event_Unlock -= LoadSoldierAnim;
            tmpArmyGroupList[i].Soldier.Event_Unlock += LoadSoldierAnim;
            tmpArmyGroupList[i].Soldier.Event_ELevel_Changed -= LoadSoldierAnim;
            tmpArmyGroupList[i].Soldier.Event_ELevel_Changed += LoadSoldierAnim;
        }
        mArmyGroupList.Sort(SortByPosAndId);
        // Grows or shrinks the used item list to match mArmyGroupList.Count, drawing items from
        // the recycle pool or the prefab.
        PrefabHelper.AdjustPrefabItemCount(mArmyGroupList.Count, recycle, table.transform, mUsedArmyGroupItemList, mRecycledArmyGroupItemList, armyGroupItemPrefab);

        for (int i = mArmyGroupList.Count - 1; i >= 0; --i)
        {

            mUsedArmyGroupItemList[i].Reset(mArmyGroupList[i]);
            mUsedArmyGroupItemList[i].RefreshAddHeroTip();

            // Zero-padded names such as "0012" keep the table's alphabetic sort in the same order
            // as mArmyGroupList.
            mUsedArmyGroupItemList[i].gameObject.name = string.Format("{0:0000}", i);
        }

        if(mParam.Contains("KingsCombat"))
        {
            // Kings soldiers may not be in the cache yet, so their skeleton assets are loaded
            // first and item images are redrawn afterwards.
            CoroutineTool.DoCoroutine(LoadSoldierSkeletionAsset( () => 
            {
                for (int i = mArmyGroupList.Count - 1; i >= 0; --i)
                {
                    mUsedArmyGroupItemList[i].RefreshSoldierImage();
                }
            }));

        }
    }

    public void SwitchToLegion(int legionIndex, bool resetPosition = true)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "SwitchToLegion"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "SwitchToLegion", this, legionIndex, resetPosition);
            return;
        }
        // Only indexes inside the unlocked range switch the legion; any other index leaves the
        // page unchanged.
        if (legionIndex >= GameSystem.GetUnlockedLegionMinIndex() && legionIndex <= GameSystem.GetUnlockedLegionMaxIndex())
        {
            ClearEvents();
        mLegion = GameSystem.GetLegion(legionIndex);
            mLegion.Event_SelectionChanged     += UpdateSaveDialogStateForPkArmys;
            mLegion.Event_LegionNameChanged    += RefreshLegionName;
            mLegion.Event_LegionApplied        += RefreshCurrentLegion;
            mLegion.Event_DispatchStateChanged += RefreshLegionDispatchLockState;
            mLegion.Event_TotalSelectedSoldierChanged -= RefreshTotalSoldierPowerLabel;
            mLegion.Event_TotalSelectedSoldierChanged += RefreshTotalSoldierPowerLabel;
            mLegion.ResetSelection(true);

            RefreshDefaultLegionState();

            for (int i = 0; i < heroGroupButtonItemList.Count; ++i)
            {
                heroGroupButtonItemList[i].button.Press = false;
            }
            // Legion indexes are 1-based while the button list is 0-based, so legion 2 presses
            // button 1.
            heroGroupButtonItemList[legionIndex - 1].button.Press = true;

            RefreshItme();

            // Totals are recomputed after the items are rebuilt, and the label is updated directly
            // in case no change event fires.
            mLegion.ComputeTotalSelectedSoldier();
            RefreshTotalSoldierPowerLabel(mLegion);

            table.Reposition();
            scrollView.ResetPosition();
        }
    }

    public int SortByPosAndId(ArmyGroup a, ArmyGroup b)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "SortByPosAndId"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "SortByPosAndId", this, a, b);
            return Convert.ToInt32(_object);
        }
        // An unplaced group (Pos 0) gets the key 2000000; a placed group gets Pos times 100000.
        // The Id is then subtracted. For example, Pos 1 with Id 5 gives 99995 and Pos 2 with Id 3
        // gives 199997, so the first sorts ahead. Within one Pos, a larger Id sorts first, and Pos
        // 0 sorts after Pos 1 to 19.
        int pos1 = a.Pos == 0 ? 2000000 : a.Pos * 100000;
        int pos2 = b.Pos == 0 ? 2000000 : b.Pos * 100000;
        pos1 -= Convert.ToInt32(a.Id);
        pos2 -= Convert.ToInt32(b.Id);
        return pos1 - pos2;
    }

    public void RefreshArmyItemAddSprite()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshArmyItemAddSprite"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshArmyItemAddSprite", this);
            return;
        }
        // Refreshes every item's add sprite, then its add-hero tip, then the VFX visibility for
        // the current scroll position.
        for (int i = 0; i < mArmyGroupList.Count; ++i)
        {
            mUsedArmyGroupItemList[i].RefreshAddSprite();
        }

        for (int i = 0; i < mArmyGroupList.Count; ++i)
        {
            mUsedArmyGroupItemList[i].RefreshAddHeroTip();
        }

        OnClipMove(scrollView.panel);
    }

    public void SaveLegionName(int legionIndex, string newName)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "SaveLegionName"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "SaveLegionName", this, legionIndex, newName);
            return;
        }
        // The name is cleaned and dropped when nothing remains.
        if (!string.IsNullOrEmpty(newName) && !string.IsNullOrEmpty(CommonTools.CleanStr(newName)))
        {
            string tmpName = CommonTools.CleanStr(newName);
            GONetworkManager.SetLegionName(legionIndex, tmpName, (JsonObject data) =>
            {
                var code = Convert.ToInt32(data["code"]);
                Debug.Log(string.Format("SetLegionNameCallback --------------- with code:{0} data:{1}", code, data));
                // The local legion name changes only after the server answers CODE_OK.
                if (code == BaseNetworkManager.CODE_OK)
                {
                    GameSystem.GetLegion(legionIndex).LegionName = tmpName;
                }
            });
        }
    }

    public void OnDispatchGroupFinished(List<Hero> setFreeFailedHeroList, List<Hero> dispatchFailedHeroList)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "OnDispatchGroupFinished"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "OnDispatchGroupFinished", this, setFreeFailedHeroList,dispatchFailedHeroList);
            return;
        }
        List<Hero> failedHeroList = new List<Hero>();

        // Null lists are skipped, and the dialog appears only when at least one hero failed in
        // either list.
        if (setFreeFailedHeroList != null)
        {
            failedHeroList.AddRange(setFreeFailedHeroList);
        }
        if (dispatchFailedHeroList != null)
        {
            failedHeroList.AddRange(dispatchFailedHeroList);
        }

        if (failedHeroList.Count > 0)
        {
            string heroNames = HeroDispatch.GetHeroNames(failedHeroList);

            UISystem.ShowDialog(
                string.Format(LocalizationTool.GetText("dispatch_success_but_hero_failed_"),heroNames),
                null,
                ConfirmStyle.Yes,
                XiaoChanStyle.naughty);
        }
    }

    public void RefreshLegionName()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshLegionName"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshLegionName", this);
            return;
        }
        // Legions are 1-based. This assumes at least GetAllLegionCount buttons exist.
        for (int i = 0; i < GameSystem.GetAllLegionCount(); ++i)
        {
            heroGroupButtonItemList[i].HeroGroupName = GameSystem.GetLegion(i + 1).LegionName;
            heroGroupButtonItemList[i].Index = GameSystem.GetLegion(i + 1).LegionIndex;
        }
    }

    public void RefreshLegionDispatchLockState()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshLegionDispatchLockState"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshLegionDispatchLockState", this);
            return;
        }
        for (int i = 0; i < GameSystem.GetAllLegionCount(); ++i)
        {
            // Copies each legion's Dispatchable flag to its button, using the same 1-based
            // indexing as RefreshLegionName.
            heroGroupButtonItemList[i].Dispatchable = GameSystem.GetLegion(i + 1).Dispatchable;
        }
    }

    public void RefreshDefaultLegionState()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "RefreshDefaultLegionState"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "RefreshDefaultLegionState", this);
            return;
        }
        int legionIndex = GameSystem.GetLegionIndex(mLegion);
        // The default button is pressed only when the current legion is the default one.
        defaultLegionButtonEX.Press = defaultLegionIndex == legionIndex;
    }
    #endregion

    public void LoadSoldierAnim()
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "LoadSoldierAnim"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "LoadSoldierAnim", this);
            return;
        }
        // Handles soldier unlock and ELevel changes by starting the loader with the current
        // mParam; the callback only logs.
        CoroutineTool.DoCoroutine(LoadSoldierAnim(mParam, () =>
        {
            Debug.LogWarning("...........load soldier ");
        }));
    }

    public IEnumerator LoadSoldierAnim(string enter, Action callback)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "LoadSoldierAnim"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "LoadSoldierAnim", this, callback);
            yield return _object;
            yield break;
        } 
        // Loads assets only in normal mode, and only for unlocked soldiers without a cached asset.
        // The asset name pads the transfer id to five digits, so 1203 becomes
        // "Soldier01203_SkeletonDataUI".
        if (!mParam.Contains("KingsCombat"))
        {
            foreach (KeyValuePair<SoldierId, Soldier> kvp in GameSystem.Soldiers)
            {
                if (kvp.Value.Unlocked)
                {
                    if (!mTransferIdToSkeletonAssetDict.ContainsKey(kvp.Value.SoldierTransferId))
                    {
                        AssetBundleLoadAssetOperation handle = AssetBundleManager.LoadAssetAsync(string.Format("soldiers{0}{1}anim", kvp.Value.SoldierTransferId / 10000, kvp.Value.SoldierTransferId % 10), string.Format("Soldier{0:00000}_SkeletonDataUI", kvp.Value.SoldierTransferId), typeof(SkeletonDataAsset));
                        if (!handle.IsDone())
                        {
                            yield return handle;
                        }
                        // The key is checked again after the yield because other load coroutines
                        // may have added the same key while this one waited.
                        if (!mTransferIdToSkeletonAssetDict.ContainsKey(kvp.Value.SoldierTransferId))
                        {
                            mTransferIdToSkeletonAssetDict.Add(kvp.Value.SoldierTransferId, handle.GetAsset<SkeletonDataAsset>());
                        }
                    }
                }
            }
        }
        if (callback!=null)
        {
            callback();
        }
    }
    public IEnumerator LoadSoldierSkeletionAsset(Action callback)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "LoadSoldierSkeletionAsset"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "LoadSoldierSkeletionAsset", this,  callback);
            yield return _object;
            yield break;
        }
        // Creates a Soldier for each Lua row only to get its transfer id, then loads any asset
        // missing from the cache. Each LuaTable is disposed once read.
        LuaTable kingDatasTable = Util.CallMethod("LuaDataManager.GetKingSoldierDatas")[0] as LuaTable;
        for (int i = 0; i< kingDatasTable.Length; i++)
        {
            LuaTable dataItem = kingDatasTable[i+1] as LuaTable;
            Soldier s = new Soldier((SoldierId)Convert.ToInt32(dataItem["SoldierID"]), true, Convert.ToInt32(dataItem["Transfer"]));
            if (!mTransferIdToSkeletonAssetDict.ContainsKey(s.SoldierTransferId))
            {
                AssetBundleLoadAssetOperation handle = AssetBundleManager.LoadAssetAsync(string.Format("soldiers{0}{1}anim", s.SoldierTransferId / 10000, s.SoldierTransferId % 10), string.Format("Soldier{0:00000}_SkeletonDataUI", s.SoldierTransferId), typeof(SkeletonDataAsset));
                if (!handle.IsDone())
                {
                    yield return handle;
                }
                // The key is checked again after waiting, for the same reason as in
                // LoadSoldierAnim.
                if (!mTransferIdToSkeletonAssetDict.ContainsKey(s.SoldierTransferId))
                {
                    mTransferIdToSkeletonAssetDict.Add(s.SoldierTransferId, handle.GetAsset<SkeletonDataAsset>());
                }
            }
            dataItem.Dispose();
            dataItem = null;
        }
        kingDatasTable.Dispose();
        kingDatasTable = null;
        if (callback != null)
        {
            callback();
        }
    }

    public IEnumerator LoadResAsync(Action callback)
    {
        if (LuaInject.HasPatch("ArmyGroupUI", "LoadResAsync"))
        {
            object _object = LuaInject.CallPatch("ArmyGroupUI", "LoadResAsync", this, callback);
            yield return _object;
            yield break;
        }
        // The item prefab is loaded only once. If the request is null, the coroutine stops without
        // calling back, so LoadAtlasFinish and ReadyForShow never run.
        if (armyGroupItemPrefab == null)
        {
            var request2 = AssetBundleManager.LoadAssetAsync("armygroupui", "ArmyGroupItem", typeof(GameObject));
            if (request2 == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return request2;
            armyGroupItemPrefab = request2.GetAsset<GameObject>();
        }
        // The cache is emptied before every unlocked soldier's asset is loaded again.
        mTransferIdToSkeletonAssetDict.Clear();
        int soldierId = 0;
        int soldierTransfer = 0;
        string bundleName = string.Empty;
        foreach (KeyValuePair<SoldierId, Soldier> kvp in GameSystem.Soldiers)
        {
            if (kvp.Value.Unlocked)
            {
                soldierId = kvp.Value.SoldierData.ID;
                soldierTransfer = kvp.Value.SoldierTransferId % 10;
                bundleName = string.Format("soldiers{0}{1}anim", kvp.Value.SoldierTransferId / 10000, soldierTransfer);
                AssetBundleLoadAssetOperation handle = AssetBundleManager.LoadAssetAsync(bundleName, string.Format("Soldier{0}_SkeletonDataUI", kvp.Value.SoldierTransferId), typeof(SkeletonDataAsset));
                if (!handle.IsDone())
                {
                    yield return handle;
                }
                mTransferIdToSkeletonAssetDict.Add(kvp.Value.SoldierTransferId, handle.GetAsset<SkeletonDataAsset>());
            }
        }
        // In kings mode the callback waits until the kings soldiers' assets have also been loaded.
        if (mParam.Contains("KingsCombat"))
        {
            yield return StartCoroutine(LoadSoldierSkeletionAsset(null));
        }
        if (callback != null)
        {
            callback();
        }
    }
}
