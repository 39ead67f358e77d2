/*
 * Drives the city screen: it positions and clamps the scrolling city map, spawns and tracks
 * building items, unlocks walkers and clouds by city level and class, and forwards slot-machine
 * and robber actions to the tigerMachinePage. Almost every member first asks LuaInject for a patch
 * and, if one exists, runs it and returns without the C# body. LoadRes starts asset loads through
 * LoadResAsync, and Update polls them each frame until all five finish, then hands the prefabs out
 * and runs the stored callback. Awake and Init subscribe refresh methods to City level changes.
 * Init depends on cityBuildingPrefab already being loaded, because it spawns building items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;
using LuaFramework;
using SimpleJson;
using Spine.Unity;
using UnityEngine;

public class CityUI : BaseUI
{
    //单例
    public static CityUI instance;

    /// <summary>
    /// NGUI scroll view holding the city map; its x position and clip offset are kept in step by
    /// ResetPanel and StrictManorTex.
    /// </summary>
    public UIScrollView cityScrollView;
    
    /// <summary>
    /// X position of the scroll view captured when a drag starts.
    /// </summary>
    [HideInInspector]
    public float cityScrollViewX;
    /// <summary>
    /// Starting scroll x chosen by ResetPanel for the current city class: 0, 720 or 1440.
    /// </summary>
    [HideInInspector]
    public float orrinScrollViewX;

    public Action Event_UpgradeAction;

    //城市建筑
    public Transform upPanel;
    /// <summary>
    /// Parent for buildings whose LocalIndex is 2.
    /// </summary>
    public Transform middlePanel;
    /// <summary>
    /// Parent for buildings whose LocalIndex is 3.
    /// </summary>
    public Transform topPanel;

    /// <summary>
    /// Activated in index order by UnLockWalker; a city at level 9 needs at least 14 entries here.
    /// </summary>
    public GameObject[] walker;

    [Header("Land")]
    public Transform[] clouds;

    public MoveCtrl moveCtrl;
    /// <summary>
    /// Three cloud objects toggled by RefreshUnlockClouds according to City.CityClass.
    /// </summary>
    public GameObject[] lockClouds;

    [Header("Tiger Machine")]
    public TigerMachinePage tigerMachinePage;//老虎机界面
    /// <summary>
    /// The null checks in LoadResAsync read this and the next two fields, while Update writes the
    /// loaded assets into the matching tigerMachinePage fields.
    /// </summary>
    public SkeletonDataAsset actorAsset;
    public GameObject logPrefab;//log
    public GameObject eventItemPrefab;//eventItem

    public AssetBundle assetBundle;
    /// <summary>
    /// Pending async loads; Update reads them once every one is non-null and done.
    /// </summary>
    public AssetBundles.AssetBundleLoadAssetOperation ablaoCityBuildingItem;
    public AssetBundles.AssetBundleLoadAssetOperation ablaoHeroMale;
    public AssetBundles.AssetBundleLoadAssetOperation ablaoRandomEventLog;
    public AssetBundles.AssetBundleLoadAssetOperation ablaoEventItem;
    public AssetBundles.AssetBundleLoadAssetOperation ablaoFormulaItem;
    /// <summary>
    /// Set once the five async loads have been handed out, so Update does that work only once.
    /// </summary>
    public bool isLoadFinished = false;
    /// <summary>
    /// Stored by LoadResAsync and invoked by Update after the assets are assigned.
    /// </summary>
    public Action loadFinishCallback = null;

    /// <summary>
    /// Backing field for RobberCount; the setter keeps it at zero or above.
    /// </summary>
    public int robberCount;
    public int alreadyKillRobberCount;

    public int popStackCount;
    public int changeVisibleCount;

    public bool firstSyncResource = false;

    /// <summary>
    /// Items of unlocked buildings; used by CheckBuildingExist and GetUnderConstructionBuilding.
    /// </summary>
    public List<CityBuildingItem> buildingItemList = new List<CityBuildingItem>();
    /// <summary>
    /// Every building item spawned; AddBuildingItem keeps it free of duplicates.
    /// </summary>
    public List<CityBuildingItem> allBuildingItemList = new List<CityBuildingItem>();

    public GameObject vfxGameObject;

    [Header("Building")]
    public Transform buildingParent;
    public GameObject traderBuilding;
    public GameObject treeBuilding;
    public UILabel traderLeftTimeLabel;
    /// <summary>
    /// The single item for the city itself, made lazily by RefreshCityBuilding and repositioned per
    /// city class.
    /// </summary>
    public CityBuildingItem classBuilidngItem;
    public GameObject cityBuildingPrefab;
    
    [Header("VFX")]
    public GameObject fog;

    //特效类别
    public GameObject[] vfxs;

    /// <summary>
    /// Seconds between fish animations in Update.
    /// </summary>
    public float fishBound = 3.0f;

    /// <summary>
    /// Update only ever picks indexes 0 to 2 from this array.
    /// </summary>
    public Animation[] fishes;

    /// <summary>
    /// Seconds since the last fish played; reset to 0 each time one plays.
    /// </summary>
    public float fishTimer = 0;

    public List<CityBuildingItem> AllBuildingItemList { get { return allBuildingItemList; } set { allBuildingItemList = value; } }
    public List<CityBuildingItem> BuildingItemList { get { return buildingItemList; } set { buildingItemList = value; } }

    public CityBuildingItem ClassBuilidngItem { get { return classBuilidngItem; } }

    public int RobberCount
    {
        get
        {
            return robberCount;
        }
        set
        {
            // A negative value is stored as 0. Each set refreshes the robber event button on the
            // main UI and the slot machine event items, so assigning the same value still redraws
            // both.
            if (LuaInject.HasPatch("CityUI", "RobberCount")) { object ret = LuaInject.CallPatch("CityUI", "RobberCount", this ,value);  return; }
            robberCount = value;
            if (robberCount < 0)
            {
                robberCount = 0;
            }
            Debug.Log("...........robberCount: " + robberCount);
            UISystem.Instance.mainUI.RefreshEventButtons(RandomEventType.FindRobber, robberCount);    
            tigerMachinePage.InitEventItem();
        }
    }

    public int AlreadyKillRobberCount
    {
        get { return alreadyKillRobberCount; }
        set { alreadyKillRobberCount = value; }
    }

    public bool IsTigerMachineOpen{ get{ return tigerMachinePage.IsOpen; } }
    public Dictionary<RandomEventType, EventItem> EventList{ get{ return tigerMachinePage.EventList; } }

    /// <summary>
    /// The caller's callback is not passed to the base class; completion is reported through
    /// UISystem.PageLoadFinish instead. That call runs only after Update sees every async asset
    /// load done.
    /// </summary>
    public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, Action callback)
    {
        if (LuaInject.HasPatch("CityUI", "LoadRes")) { object ret = LuaInject.CallPatch("CityUI", "LoadRes", this ,uiObj, loadedUI, param, callback);  return; }
        base.LoadRes(uiObj, loadedUI, param, null);
        // Set up before the loads begin, because later steps such as SetArmyAnim act on the slot
        // machine page.
        tigerMachinePage.Init();
        // This delegate is not run when the coroutine ends. It is stored in loadFinishCallback and
        // invoked from Update once the assets have arrived.
        StartCoroutine(LoadResAsync(delegate
        {
            ResetPanel();
            SetArmyAnim();
            UnLockWalker();
            UISystem.PageLoadFinish(pageGameObject.name, this);
        }));
    }

    public override void UnLoadRes()
    {
        // Unlike LoadRes, this has no Lua patch check and does not call the base class; it only
        // detaches this UI from the main UI home button.
        UISystem.Instance.mainUI.HomeButtonRemoveAction(this);
    }

    // Use this for initialization
    public void Start() {
        if (LuaInject.HasPatch("CityUI", "Start")) { object ret = LuaInject.CallPatch("CityUI", "Start", this);  return; }
        // Each clip move of the panel runs OnPanelMove, which clamps the map between x 0 and 1440.
        cityScrollView.panel.onClipMove = OnPanelMove;
        cityScrollView.onDragStarted += OnCityScrollViewDragStart;

        Player.Instance.Event_APChanged += tigerMachinePage.RefreshLeftNumLabel;

        // Hides the page content right after wiring; it is shown later through the UI system.
        pageGameObject.SetActive(false);
    }
    // Update is called once per frame
    public void Update() {
        if (LuaInject.HasPatch("CityUI", "Update")) { object ret = LuaInject.CallPatch("CityUI", "Update", this);  return; }
        if (gameObject.activeSelf)
        {
            moveCtrl.Move();

            // Example with fishBound 3: after a little over 3 seconds of frames the timer passes
            // the bound, resets to 0, and one of fishes[0..2] is enabled and played.
            fishTimer += Time.deltaTime;

            if (fishTimer > fishBound)
            {
                fishTimer = 0;

                // Random.Range with int arguments excludes the upper bound, so the result is 0, 1
                // or 2.
                int randomFishIdx = UnityEngine.Random.Range(0, 3);

                fishes[randomFishIdx].gameObject.SetActive(true);

                fishes[randomFishIdx].Play();
            }
        }

        // Runs once, on the first frame where all five load operations exist and report done. An
        // operation is only created when its target is null at load time, so this block waits on
        // all five being started.
        if (!isLoadFinished
            && ablaoCityBuildingItem != null && ablaoCityBuildingItem.IsDone()
            && ablaoHeroMale != null && ablaoHeroMale.IsDone()
            && ablaoRandomEventLog != null && ablaoRandomEventLog.IsDone()
            && ablaoEventItem != null && ablaoEventItem.IsDone() 
            && ablaoFormulaItem != null && ablaoFormulaItem.IsDone())
        {
            cityBuildingPrefab = ablaoCityBuildingItem.GetAsset<GameObject>();
            tigerMachinePage.actorAsset = ablaoHeroMale.GetAsset<SkeletonDataAsset>();
            tigerMachinePage.logPrefab = ablaoRandomEventLog.GetAsset<GameObject>();
            tigerMachinePage.eventItemPrefab = ablaoEventItem.GetAsset<GameObject>();
            UISystem.Instance.resourceDialog.formulaItemPrefab = ablaoFormulaItem.GetAsset<GameObject>();

            isLoadFinished = true;

            if (loadFinishCallback != null)
            {
                // Logs whether the building prefab came back null before the stored callback uses
                // the assets.
                GameDebugger.Instance.PushLog("CityUI::loadFinishCallback()-" + (cityBuildingPrefab == null).ToString());
                loadFinishCallback();
            }
        }
        
    }

    public void Awake() {
        if (LuaInject.HasPatch("CityUI", "Awake")) { object ret = LuaInject.CallPatch("CityUI", "Awake", this);  return; }
        // Subscribed once here; Init adds further level-change handlers. Each extra call of Init
        // subscribes its handlers again.
        City.Instance.Event_LevelChanged += ResetPanel;
        City.Instance.Event_LevelChanged += UnLockWalker;
        City.Instance.Event_LevelChanged += RefreshUnlockClouds;
    }

    public void Init()
    {
        if (LuaInject.HasPatch("CityUI", "Init")) { object ret = LuaInject.CallPatch("CityUI", "Init", this);  return; }
        // CheckCityUpgrade also runs on total fight power changes, so the upgrade arrow follows
        // both level and power.
        City.Instance.Event_LevelChanged += CheckCityUpgrade;
        City.Instance.Event_LevelChanged += CheckShowButtons;
        City.Instance.Event_LevelChanged += OnUnLockBuilding;
        City.Instance.Event_LevelChanged += ShowChatButton;
        City.Instance.Event_LevelChanged += RefreshTreeBuilding;


        GameSystem.instance.Event_TotalFightPowerChanged += CheckCityUpgrade;
        

        // Must run before CheckCityUpgrade: it calls RefreshCityBuilding, which creates
        // classBuilidngItem, and CheckCityUpgrade dereferences that item.
        OnUnLockBuilding();
        CheckCityUpgrade();
        CheckShowButtons();
        RefreshTraderBuilding();
        RefreshTreeBuilding();

        this.tigerMachinePage.tigerMachine.ResetScrollView();
        tigerMachinePage.Hide();
        tigerMachinePage.InitEventItem();

		if (UISystem.Instance.mainUI != null) {
			UISystem.Instance.mainUI.RefreshRedMaskPanel(null);
			// The main UI button list is shown only while the slot machine is closed.
			UISystem.Instance.mainUI.ShowButtonList(!this.tigerMachinePage.IsOpen);
		}
    }

    // first talk end
    public void InEndFirstTalk()
    {
        if (LuaInject.HasPatch("CityUI", "InEndFirstTalk")) { object ret = LuaInject.CallPatch("CityUI", "InEndFirstTalk", this);  return; }
        
    }

    /**
    * 每次UI显示到游戏界面
    **/
    public override void OnShow(string param)
    {
        if (LuaInject.HasPatch("CityUI", "OnShow")) { object ret = LuaInject.CallPatch("CityUI", "OnShow", this ,param);  return; }
        // A non-empty param is acted on only when it is "HeroShowUI" and the slot machine is open;
        // any other non-empty value just leads to the background music below.
        if (!string.IsNullOrEmpty(param))
        {
            if (this.tigerMachinePage.IsOpen && param == "HeroShowUI")
            {
                this.tigerMachinePage.AutoTigerMachineOn = true;
                // The auto-play check coroutine is started only if the page is active in the
                // hierarchy; otherwise only the AutoTigerMachineOn flag is set.
                if (this.tigerMachinePage.gameObject.activeInHierarchy)
                {
                    CoroutineTool.DoCoroutine(this.tigerMachinePage.CheckAutoTigerMachine());
                }

                UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
            }
        }
        else
        {
            // With no param, the Lua conversation controller is asked to run the CityUI
            // conversation and the current task is fetched.
            Util.CallMethod("ConversationUICtrl", "DoConverstion", "CityUI");
            UISystem.Instance.mainUI.GetCurrentTask();
        }
        // Runs on both branches, unless a Lua patch replaced the method.
        SoundSystem.Instance.PlayBgmMain();
    }

    public void SetArmyAnim()
    {
        if (LuaInject.HasPatch("CityUI", "SetArmyAnim")) { object ret = LuaInject.CallPatch("CityUI", "SetArmyAnim", this);  return; }
        // The actor has to be set up on the slot machine page before the looping "Idle" animation
        // can be played on it.
        tigerMachinePage.InitActor();
        PlayAnim("Idle");
    }

    public void PlayAnim(string animName, bool loop = true)
    {
        if (LuaInject.HasPatch("CityUI", "PlayAnim")) { object ret = LuaInject.CallPatch("CityUI", "PlayAnim", this ,animName, loop);  return; }
        tigerMachinePage.PlayAnim(animName, loop);
    }

    public void QuitTigreMachine()
    {
        if (LuaInject.HasPatch("CityUI", "QuitTigreMachine")) { object ret = LuaInject.CallPatch("CityUI", "QuitTigreMachine", this);  return; }
        tigerMachinePage.QuitTigerMachineOnClick();
    }

    public void TraderOnClick()
    {
        if (LuaInject.HasPatch("CityUI", "TraderOnClick")) { object ret = LuaInject.CallPatch("CityUI", "TraderOnClick", this);  return; }
        tigerMachinePage.ButtonTraderOnClick();
    }

    public void AttackRobberOnClick()
    {
        if (LuaInject.HasPatch("CityUI", "AttackRobberOnClick")) { object ret = LuaInject.CallPatch("CityUI", "AttackRobberOnClick", this);  return; }
        tigerMachinePage.ButtonAttackRobberOnClick();
    }

    public void CityComponentRandomEventOnClick()
    {
        if (LuaInject.HasPatch("CityUI", "CityComponentRandomEventOnClick")) { object ret = LuaInject.CallPatch("CityUI", "CityComponentRandomEventOnClick", this);  return; }
        tigerMachinePage.CityComponentRandomEventOnClick();
    }

    public void InitEventItem()
    {
        if (LuaInject.HasPatch("CityUI", "InitEventItem")) { object ret = LuaInject.CallPatch("CityUI", "InitEventItem", this);  return; }
        tigerMachinePage.InitEventItem();
    }

    /// <summary>
    /// Only ever turns walkers on and never off. Levels 1 to 3 map to index level-1. Levels 4 to 7
    /// use 2*(level-1)-2 capped at 7, so 4 gives 4, 5 gives 6, and 6 and 7 give 7. Level 8 gives 10
    /// and 9 gives 13. Any level of 10 or more, or 0 or below, leaves the index at -1 and nothing
    /// changes.
    /// </summary>
    public void UnLockWalker()
    {
        if (LuaInject.HasPatch("CityUI", "UnLockWalker")) { object ret = LuaInject.CallPatch("CityUI", "UnLockWalker", this);  return; }
        //找到符合等级条件的最后一个索引
        int unlockWalkerIdx = -1;
        if (City.CityLevel > 0)
        {
            if (City.CityLevel <= 3)
            {
                unlockWalkerIdx = City.CityLevel - 1;
            }
            else if (City.CityLevel <= 7)
            {
                unlockWalkerIdx = 2 * (City.CityLevel - 1) - 2;
                if (unlockWalkerIdx >= 7)
                {
                    unlockWalkerIdx = 7;
                }
            }
            else
            {
                if (City.CityLevel == 8)
                {
                    unlockWalkerIdx = 10;
                }
                if (City.CityLevel == 9)
                {
                    unlockWalkerIdx = 13;
                }
            }
            //根据索引开启运动员
            if (unlockWalkerIdx > -1)
            {
                // Example at level 5: the index is 6, so walker[0] through walker[6] are
                // activated, seven walkers in all.
                for (int i = 0; i <= unlockWalkerIdx; i++)
                {
                    walker[i].SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Not patchable from Lua. Cloud 0 is visible for classes below 3, cloud 1 for classes below 2,
    /// and cloud 2 for any non-negative class.
    /// </summary>
    public void RefreshUnlockClouds()
    {
        lockClouds[0].SetActive(City.CityClass < 3);
        lockClouds[1].SetActive(City.CityClass < 2);
        lockClouds[2].SetActive(City.CityClass >= 0);
    }

    //第一次建筑完成后的特效
    public void ShowVFX(bool flag)
    {
        if (LuaInject.HasPatch("CityUI", "ShowVFX")) { object ret = LuaInject.CallPatch("CityUI", "ShowVFX", this ,flag);  return; }
        // Sets every effect in vfxs to the same flag.
        for (int i = 0; i < vfxs.Length; i++)
        {
            vfxs[i].SetActive(flag);
        }
    }

    public void ShowChatButton()
    {
        if (LuaInject.HasPatch("CityUI", "ShowChatButton")) { object ret = LuaInject.CallPatch("CityUI", "ShowChatButton", this);  return; }
        // Places the chat button at fixed screen coordinates.
        UISystem.ShowChatButton(-327, 137);
    }

    /// <summary>
    /// Spawns an item for each unlocked building that is not yet in BuildingItemList, then
    /// refreshes the city item, the unlocked list, names and levy. New items enter
    /// AllBuildingItemList first; RefreshUnlockBuildingItemList then copies them into
    /// BuildingItemList, so a later call does not spawn them again.
    /// </summary>
    public void OnUnLockBuilding()
    {
        if (LuaInject.HasPatch("CityUI", "OnUnLockBuilding")) { object ret = LuaInject.CallPatch("CityUI", "OnUnLockBuilding", this);  return; }
        Dictionary<BuildingId, Building> builds = GameSystem.Buildings;
        foreach (Building building in builds.Values)
        {
            if (building.Unlocked && !CheckBuildingExist(building))
            {
                GameObject parent = buildingParent.gameObject;
                // LocalIndex 1, 2 or 3 selects the up, middle or top panel; any other value keeps
                // buildingParent.
                if (building.LocalIndex == 1)
                {
                    parent = upPanel.gameObject;
                }
                else if (building.LocalIndex == 2)
                {
                    parent = middlePanel.gameObject;
                }
                else if (building.LocalIndex == 3)
                {
                    parent = topPanel.gameObject;
                }

                // Needs cityBuildingPrefab, which Update assigns once the async loads are done.
                GameObject buildItem = NGUITools.AddChild(parent, this.cityBuildingPrefab);
                // The child is named after the numeric building id, e.g. BuildingItem_5 for id 5.
                buildItem.name = string.Format("BuildingItem_{0}", (int)building.Id);
                CityBuildingItem buildItemUI = buildItem.GetComponent<CityBuildingItem>();
                buildItemUI.Building = building;
                buildItemUI.scale.localScale = Vector3.one * building.LocalScale;
                buildItem.transform.localPosition = building.LocalPosition;
                AddBuildingItem(buildItemUI);
            }
        }
        RefreshCityBuilding();
        RefreshUnlockBuildingItemList();
        RefreshUnlockBuildingItemName();
        RefreshLevy();
        //顶层被遮住了，重新setactive开关即可刷新
        fog.SetActive(false);
        fog.SetActive(true);
    }

    /// <summary>
    /// Unlike OnUnLockBuilding, this always parents the new item under upPanel, whatever the
    /// building's LocalIndex. It adds the item only to AllBuildingItemList, not to
    /// BuildingItemList.
    /// </summary>
    public void InstantiateBuildingPrefab(Building building)
    {
        if (LuaInject.HasPatch("CityUI", "InstantiateBuildingPrefab")) { object ret = LuaInject.CallPatch("CityUI", "InstantiateBuildingPrefab", this ,building);  return; }
        GameObject buildItem = NGUITools.AddChild(upPanel.gameObject, this.cityBuildingPrefab);
        buildItem.name = string.Format("BuildingItem_{0}", (int)building.Id);
        CityBuildingItem buildItemUI = buildItem.GetComponent<CityBuildingItem>();
        buildItemUI.Building = building;
        buildItemUI.scale.localScale = Vector3.one * building.LocalScale;
        buildItem.transform.localPosition = building.LocalPosition;
        AddBuildingItem(buildItemUI);
    }

    public void RefreshCityBuilding()
    {
        if (LuaInject.HasPatch("CityUI", "RefreshCityBuilding")) { object ret = LuaInject.CallPatch("CityUI", "RefreshCityBuilding", this);  return; }
        //第二层-城
        if (classBuilidngItem == null)
        {
            // The parent at creation depends on the class: below 2 it is buildingParent, otherwise
            // upPanel. The name keeps the class the city had when the item was first created.
            if (City.CityClass < 2)
            {
                GameObject cityItem = NGUITools.AddChild(buildingParent.gameObject, this.cityBuildingPrefab);
                cityItem.name = string.Format("BuildingItem_City_{0}", City.CityClass);
                classBuilidngItem = cityItem.GetComponent<CityBuildingItem>();
            }
            else
            {
                GameObject cityItem = NGUITools.AddChild(upPanel.gameObject, this.cityBuildingPrefab);
                cityItem.name = string.Format("BuildingItem_City_{0}", City.CityClass);
                classBuilidngItem = cityItem.GetComponent<CityBuildingItem>();
            }
        }
        // The city item represents the city itself, not a Building, so its Building is cleared on
        // every refresh.
        classBuilidngItem.Building = null;
        // Classes 0 and 1 share one placement. Class 2 moves the item to upPanel, and class 3
        // moves it back to buildingParent at scale 0.75. Any other class leaves the item where it
        // was.
        if (City.CityClass == 0)
        {
            classBuilidngItem.transform.parent = buildingParent.transform;
            classBuilidngItem.scale.transform.localScale = Vector3.one * 0.67f;
            classBuilidngItem.transform.localPosition = new Vector3(-86, -181, 0);
        }
        else if (City.CityClass == 1)
        {
            classBuilidngItem.transform.parent = buildingParent.transform;
            classBuilidngItem.scale.transform.localScale = Vector3.one * 0.67f;
            classBuilidngItem.transform.localPosition = new Vector3(-86, -181, 0);
        }
        else if (City.CityClass == 2)
        {
            classBuilidngItem.transform.parent = upPanel.transform;
            classBuilidngItem.scale.transform.localScale = Vector3.one * 0.67f;
            classBuilidngItem.transform.localPosition = new Vector3(-739, -70, 0);
        }
        else if (City.CityClass == 3)
        {
            classBuilidngItem.transform.parent = buildingParent.transform;
            classBuilidngItem.scale.transform.localScale = Vector3.one * 0.75f;
            classBuilidngItem.transform.localPosition = new Vector3(-1587, 259, 0);
        }
    }

    public void RefreshTraderBuilding()
    {
        if (LuaInject.HasPatch("CityUI", "RefreshTraderBuilding")) { object ret = LuaInject.CallPatch("CityUI", "RefreshTraderBuilding", this);  return; }
        // The trader stall is shown from city level 4 upward.
        traderBuilding.SetActive(City.CityLevel >= 4);
    }

    public void RefreshTreeBuilding()
    {
        if (LuaInject.HasPatch("CityUI", "RefreshTreeBuilding")) { object ret = LuaInject.CallPatch("CityUI", "RefreshTreeBuilding", this);  return; }
        // Passes the tree object to the Lua money tree controller, which decides how it is shown.
        Util.CallMethod("MoneyTreeUICtrl", "ShowTreeButton", treeBuilding);
    }

    /// <summary>
    /// 刷新摆摊剩余时间
    /// </summary>
    /// <param name="leftTime"></param>
    public void UpdateTraderLeftTime(string leftTime)
    {
        if (LuaInject.HasPatch("CityUI", "UpdateTraderLeftTime")) { object ret = LuaInject.CallPatch("CityUI", "UpdateTraderLeftTime", this ,leftTime);  return; }
        traderLeftTimeLabel.text = leftTime;
    }

    /// <summary>
    /// Looks only in BuildingItemList, comparing with ==. Items that are in AllBuildingItemList but
    /// not yet copied over count as missing.
    /// </summary>
    public bool CheckBuildingExist(Building building)
    {
        if (LuaInject.HasPatch("CityUI", "CheckBuildingExist")) { object ret = LuaInject.CallPatch("CityUI", "CheckBuildingExist", this ,building);  return System.Convert.ToBoolean(ret); }
        foreach (CityBuildingItem buildItem in this.BuildingItemList)
        {
            if (buildItem.Building == building)
            {
                return true;
            }
        }
        return false;
    }

    public void RefreshUnlockBuildingItemList()
    {
        if (LuaInject.HasPatch("CityUI", "RefreshUnlockBuildingItemList")) { object ret = LuaInject.CallPatch("CityUI", "RefreshUnlockBuildingItemList", this);  return; }
        foreach (CityBuildingItem buildingItem in AllBuildingItemList)
        {
            // The counter i is not used in the loop body. The Contains guard keeps each item from
            // being added twice, and if the building data dictionary is empty, no item is added.
            for (int i = 0; i < DataManager.GetBuildingDatas().dict.Count; i++)
            {
                if (buildingItem.Building.Unlocked && !BuildingItemList.Contains(buildingItem))
                {
                    BuildingItemList.Add(buildingItem);
                }
            }
        }
    }

    /// <summary>
    /// Scans the whole list, so when several items share an id the last one wins; returns null when
    /// none matches.
    /// </summary>
    public CityBuildingItem GetBuildingItemByID(BuildingId id)
    {
        if (LuaInject.HasPatch("CityUI", "GetBuildingItemByID")) { object ret = LuaInject.CallPatch("CityUI", "GetBuildingItemByID", this ,id);  return (CityBuildingItem)ret; }
        CityBuildingItem item = null;
        foreach (CityBuildingItem buildingItem in AllBuildingItemList)
        {
            if (id == buildingItem.Building.Id)
            {
                item = buildingItem;
            }
        }

        return item;
    }

    public void RefreshLevy()
    {
        if (LuaInject.HasPatch("CityUI", "RefreshLevy")) { object ret = LuaInject.CallPatch("CityUI", "RefreshLevy", this);  return; }
        foreach (CityBuildingItem buildingItem in AllBuildingItemList)
        {
            // Only the first House item gets the levy display, and only when the city level is 4
            // or more.
            if (buildingItem.Building.Id == BuildingId.House && City.CityLevel >= 4)
            {
                buildingItem.ShowLevy();
                break;
            }
        }
    }

    //更新建筑title
    public void RefreshUnlockBuildingItemName()
    {
        if (LuaInject.HasPatch("CityUI", "RefreshUnlockBuildingItemName")) { object ret = LuaInject.CallPatch("CityUI", "RefreshUnlockBuildingItemName", this);  return; }
        foreach (CityBuildingItem buildingItem in AllBuildingItemList)
        {
            // Applied to every spawned item, including ones whose building is still locked.
            buildingItem.InitName();
            buildingItem.RefreshHead();
            buildingItem.ShowHammerVFX();
        }
    }

    /// <summary>
    /// Stops at the first item whose building has the given id; if none matches, nothing plays.
    /// </summary>
    public void PlayBuildingVFX(BuildingId id)
    {
        if (LuaInject.HasPatch("CityUI", "PlayBuildingVFX")) { object ret = LuaInject.CallPatch("CityUI", "PlayBuildingVFX", this ,id);  return; }
        foreach (CityBuildingItem buildingItem in AllBuildingItemList)
        {
            if (buildingItem.Building.Id == id)
            {
                buildingItem.ShowHammerVFX();
                break;
            }
        }
    }

    public void AddBuildingItem(CityBuildingItem item)
    {
        if (LuaInject.HasPatch("CityUI", "AddBuildingItem")) { object ret = LuaInject.CallPatch("CityUI", "AddBuildingItem", this ,item);  return; }
        // Duplicate-safe, so callers may pass an item already in the list.
        if (!AllBuildingItemList.Contains(item))
        {
            AllBuildingItemList.Add(item);
        }
    }

    public Building GetUnderConstructionBuilding()
    {
        if (LuaInject.HasPatch("CityUI", "GetUnderConstructionBuilding")) { object ret = LuaInject.CallPatch("CityUI", "GetUnderConstructionBuilding", this);  return (Building)ret; }
        // Searches only unlocked items, in list order, and returns the first building whose state
        // is Building; null if none.
        foreach (CityBuildingItem item in BuildingItemList)
        {
            if (item.Building.BuildState == BuildState.Building)
            {
                return item.Building;
            }
        }
        return null;
    }

    public Soldier GetTrainingSoldier()
    {
        if (LuaInject.HasPatch("CityUI", "GetTrainingSoldier")) { object ret = LuaInject.CallPatch("CityUI", "GetTrainingSoldier", this);  return (Soldier)ret; }
        // Returns the first training soldier in the dictionary's enumeration order, or null if
        // none is training.
        foreach (KeyValuePair<SoldierId, Soldier> item in GameSystem.Soldiers)
        {
            if (item.Value.IsTraining)
            {
                return item.Value;
            }
        }

        return null;
    }

    public void OnPanelMove(UIPanel panel)
    {
        if (LuaInject.HasPatch("CityUI", "OnPanelMove")) { object ret = LuaInject.CallPatch("CityUI", "OnPanelMove", this ,panel);  return; }
        // 1440 is the largest x the map may take, the same offset ResetPanel uses for class 3 and
        // up.
        StrictManorTex(1440f);
    }

    public void ResetPanel()
    {
        if (LuaInject.HasPatch("CityUI", "ResetPanel")) { object ret = LuaInject.CallPatch("CityUI", "ResetPanel", this);  return; }
        // The transform x and the clip offset are moved by the same amount in opposite directions
        // so the panel shows the matching part of the map. Class 0 or 1 starts at 0, class 2 at
        // 720, and higher classes at 1440.
        if (City.CityClass <= 1)
        {
            cityScrollView.transform.localPosition = Vector3.zero;
            cityScrollView.panel.clipOffset = Vector2.zero;
            orrinScrollViewX = 0;
        }
        else if (City.CityClass <= 2)
        {
            cityScrollView.transform.localPosition = new Vector3(720f, 0, 0);
            cityScrollView.panel.clipOffset = new Vector2(-720f, 0);
            orrinScrollViewX = 720f;
        }
        else
        {
            cityScrollView.transform.localPosition = new Vector3(1440f, 0, 0);
            cityScrollView.panel.clipOffset = new Vector2(-1440f, 0);
            orrinScrollViewX = 1440f;
        }
    }

    public void OnCityScrollViewDragStart()
    {
        if (LuaInject.HasPatch("CityUI", "OnCityScrollViewDragStart")) { object ret = LuaInject.CallPatch("CityUI", "OnCityScrollViewDragStart", this);  return; }
        cityScrollViewX = cityScrollView.transform.localPosition.x;
    }

    /// <summary>
    /// Clamps the scroll x into the range above 0 up to minX. Example with minX 1440: x 1500
    /// becomes 1440 with clip offset x -1440. Any x of 0 or less resets both position and clip
    /// offset fully to zero, y and z included.
    /// </summary>
    public void StrictManorTex(float minX)
    {
        if (LuaInject.HasPatch("CityUI", "StrictManorTex")) { object ret = LuaInject.CallPatch("CityUI", "StrictManorTex", this ,minX);  return; }
        if (cityScrollView.transform.localPosition.x > minX)
        {
            cityScrollView.transform.localPosition = new Vector3(minX, cityScrollView.transform.localPosition.y, cityScrollView.transform.localPosition.z);
            cityScrollView.panel.clipOffset = new Vector2(-minX, cityScrollView.panel.clipOffset.y);
        }

        if (cityScrollView.transform.localPosition.x <= 0)
        {
            cityScrollView.transform.localPosition = Vector3.zero;
            cityScrollView.panel.clipOffset = Vector2.zero;
        }
    }

    public void ButtonBuildingStateCtrOnClick()
    {
        if (LuaInject.HasPatch("CityUI", "ButtonBuildingStateCtrOnClick")) { object ret = LuaInject.CallPatch("CityUI", "ButtonBuildingStateCtrOnClick", this);  return; }
        // House is the default target; the dictionary indexer throws if House is missing from
        // GameSystem.Buildings.
        Building toBuild = GameSystem.Buildings[BuildingId.House];

        //已经建造了，并且可以建造
        bool showBuildingUIFlag = false;
        // A building under construction wins at once through the break. Without one, the last
        // unlocked building with level 0 or below found in enumeration order is used.
        foreach (KeyValuePair<BuildingId, Building> item in GameSystem.Buildings)
        {
            if (item.Value.BuildState == BuildState.Building)
            {
                showBuildingUIFlag = true;
                toBuild = item.Value;
                break;
            }

            if (item.Value.Unlocked && item.Value.Level <= 0)
            {
                showBuildingUIFlag = true;
                toBuild = item.Value;
            }
        }

        //未建造完成的建筑为空时，出现建造界面
        if (!showBuildingUIFlag)
        {
            // Used only when the first pass found nothing: the last building below level 1 that
            // passes CheckCanBuild replaces the default.
            foreach (KeyValuePair<BuildingId, Building> item in GameSystem.Buildings)
            {
                if (item.Value.Level < 1 && item.Value.CheckCanBuild())
                {
                    toBuild = item.Value;
                }
            }
        }

        // Opens the building page on the chosen building's data id.
        UISystem.OpenPage("BuildingUI", "MainUI", false, toBuild.BuildingData.ID.ToString());
    }

    //左侧界面初始化
    public void InitPlayerInfoContent()
    {
        if (LuaInject.HasPatch("CityUI", "InitPlayerInfoContent")) { object ret = LuaInject.CallPatch("CityUI", "InitPlayerInfoContent", this);  return; }
        UISystem.Instance.mainUI.playerInfoContent.Init();
    }

    public void ButtonAttackRobberOnClick()
    {
        if (LuaInject.HasPatch("CityUI", "ButtonAttackRobberOnClick")) { object ret = LuaInject.CallPatch("CityUI", "ButtonAttackRobberOnClick", this);  return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // When the boss button is visible, the Lua boss UI opens instead of a robber battle.
        if(UISystem.Instance.mainUI.bossButton.activeSelf)
            Util.CallMethod("BossUICtrl", "Open");
        else
        {
            BattleManager.BattleType = BattleType.AttackRobber;
            UISystem.Instance.mainUI.ShowPreBattleUI();
            UISystem.Instance.mainUI.ShowFloatButton(false);
            UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
        }
        // Runs after either branch. The player info panel is hidden again after quitting the slot
        // machine, in case quitting shows it.
        if (IsTigerMachineOpen)
        {
            QuitTigreMachine();
            UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
        }
    }

    public void ButtonTraderOnClick()
    {
        if (LuaInject.HasPatch("CityUI", "ButtonTraderOnClick")) { object ret = LuaInject.CallPatch("CityUI", "ButtonTraderOnClick", this);  return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // Hides the top info bar before the Lua trader store opens.
        UISystem.Instance.mainUI.ShowTopInfo(false);
        Util.CallMethod("TraderStoreUICtrl", "Open");
    }

    public void ButtonMoneyTreeOnClick()
    {
        if (LuaInject.HasPatch("CityUI", "ButtonMoneyTreeOnClick")) { object ret = LuaInject.CallPatch("CityUI", "ButtonMoneyTreeOnClick", this);  return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        Util.CallMethod("MoneyTreeUICtrl", "Open");
    }

    public void CheckCityUpgrade()
    {
        if (LuaInject.HasPatch("CityUI", "CheckCityUpgrade")) { object ret = LuaInject.CallPatch("CityUI", "CheckCityUpgrade", this);  return; }
        // Needs classBuilidngItem to exist; it is created by RefreshCityBuilding.
        if (City.CheckUpgrade())
        {
            classBuilidngItem.ShowUpgradeTipArrow(true);
        }
        else
        {
            classBuilidngItem.ShowUpgradeTipArrow(false);
        }
    }

    public void CheckShowButtons()
    {
        if (LuaInject.HasPatch("CityUI", "CheckShowButtons")) { object ret = LuaInject.CallPatch("CityUI", "CheckShowButtons", this);  return; }
        // Robber info is requested only when the city level equals Constant.robberCityLevel
        // exactly. The reply is handled in the callback; any code other than CODE_OK leaves
        // RobberCount unchanged.
        if (City.CityLevel == Constant.robberCityLevel)
        {
            GONetworkManager.GetRobberInfo(0, delegate (SimpleJson.JsonObject data)
            {
                int code = Convert.ToInt32(data["code"]);
                Debug.Log(string.Format("GetRobberInfoFinish --------------- with code:{0} data:{1}", code, data));
                if (BaseNetworkManager.CODE_OK == code)
                {
                    // Assigning through the property clamps the value and refreshes the event
                    // buttons and items.
                    RobberCount = Convert.ToInt32(data["robberTotal"]);
                }
            });
        }
    }

    /// <summary>
    /// Stores the callback for Update, starts an async load for each asset that is still null, and
    /// yields once. It does not wait for the loads; Update polls them.
    /// </summary>
    public IEnumerator LoadResAsync(Action callback)
    {
        // A patched version is yielded as a single value, then the coroutine ends.
        if (LuaInject.HasPatch("CityUI", "LoadResAsync")) { object ret = LuaInject.CallPatch("CityUI", "LoadResAsync", this ,callback); yield return ret; yield break; }
        loadFinishCallback = callback;

        //main ui
        if (cityBuildingPrefab == null)
        {
            // Fields that are already set get no new operation, so their operation field keeps
            // whatever value it had.
            ablaoCityBuildingItem = AssetBundles.AssetBundleManager.LoadAssetAsync("cityui", "CityBuildingItem", typeof(GameObject));
        }
        
        //TigerMachine Actor
        if (actorAsset == null)
        {
            ablaoHeroMale = AssetBundles.AssetBundleManager.LoadAssetAsync("soldiers10anim", "Soldier10040_SkeletonDataUI", typeof(SkeletonDataAsset));
        }
        
        //TigerMachine RandomEventLog
        if (logPrefab == null)
        {
            ablaoRandomEventLog = AssetBundles.AssetBundleManager.LoadAssetAsync("cityui", "RandomEventLog", typeof(GameObject));
        }

        //TigerMachine EventItem
        if (eventItemPrefab == null)
        {
            ablaoEventItem = AssetBundles.AssetBundleManager.LoadAssetAsync("cityui", "EventItem", typeof(GameObject));
        }

        if (UISystem.Instance.resourceDialog.formulaItemPrefab == null)
        {
            ablaoFormulaItem = AssetBundles.AssetBundleManager.LoadAssetAsync("cityui", "FormulaItem", typeof(GameObject));
        }

        yield return null;
    }   
}
