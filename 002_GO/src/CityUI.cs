/*
 * Drives the main city screen: it holds the scene references for the two scrolling panels, the
 * buildings, the walkers and the cloud layers, and it reacts to taps and drags. Setup runs
 * LoadRes, which publishes the static instance, and then Init, which starts the asset loads. When
 * a building is unlocked, InstantiateBuildingPrefab places it and calls RefreshUnlockClouds, which
 * hides the matching lock cloud and, through two chained coroutines, slides the next one away
 * before the message queue resumes. OnPanelMove runs after every drag to snap the city and orrin
 * panels and shift the parallax clouds, and OnCityScrollViewDragStart closes open pages when a
 * drag begins.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Spine.Unity;
using AssetBundles;

public partial class CityUI : BaseUI
{
    /// <summary>
    /// Assigned in LoadRes before the base class and LoadAsset run, so code they reach can already
    /// use it; scripts can also read and replace it.
    /// </summary>
    public static CityUI instance;

    public UIScrollView cityScrollView;
    /// <summary>
    /// City panel x that OnPanelMove settled on; it is written only in the branches that nudge or
    /// snap the panel.
    /// </summary>
    public float cityScrollViewX;
    /// <summary>
    /// Orrin panel x paired with cityScrollViewX; whenever OnPanelMove writes them, this equals
    /// cityScrollViewX minus Global.UIWidth.
    /// </summary>
    public float orrinScrollViewX;
    public System.Action Event_UpgradeAction = null;

    public Transform upPanel;
    public Transform middlePanel;
    public Transform topPanel;

    /// <summary>
    /// UnLockWalker finds a walker by its GameObject name, which must equal the TableId string of
    /// classBuilidngItem; RefreshLevy expects a CityBuildingItem on every non-null entry.
    /// </summary>
    public GameObject[] walker;

    /// <summary>
    /// OnPanelMove treats indexes 0 and 1 as the city cloud layers and 2 and 3 as the orrin layers;
    /// OnDelayClouds also moves clouds[i] together with lockClouds[i], so this array needs an entry
    /// for every lock cloud index that slides.
    /// </summary>
    public Transform[] clouds;             //云
    public MoveCtrl moveCtrl;
    /// <summary>
    /// Matched by name against the TableId of the building being unlocked, like walker; each one
    /// that clears enables the next in array order.
    /// </summary>
    public GameObject[] lockClouds;
    public TigerMachinePage tigerMachinePage;

    public SkeletonDataAsset actorAsset;
    public GameObject logPrefab;
    public GameObject eventItemPrefab;

    public AssetBundle assetBundle;
    public AssetBundleLoadAssetOperation ablaoCityBuildingItem;
    public AssetBundleLoadAssetOperation ablaoHeroMale;
    public AssetBundleLoadAssetOperation ablaoRandomEventLog;
    public AssetBundleLoadAssetOperation ablaoEventItem;
    public AssetBundleLoadAssetOperation ablaoFormulaItem;

    public bool isLoadFinished = false;
    public System.Action loadFinishCallback = null;

    /// <summary>
    /// Gates AttackRobberOnClick, which opens the robber page only while this is above zero.
    /// </summary>
    public int robberCount = 0;//劫匪数量
    public int alreadyKillRobberCount = 0;

    public int popStackCount = 0;
    /// <summary>
    /// Incremented on entry to ChangeVisible and decremented on exit, so it is raised by one only
    /// while that method runs and then returns to its earlier value.
    /// </summary>
    public int changeVisibleCount = 0;


    public bool firstSyncResource = false; //刚进城获取到服务器资源
    public GameObject vfxGameObject;
    public Transform buildingParent;
    public GameObject traderBuilding = null;
    public GameObject treeBuilding = null;
    public UILabel traderLeftTimeLabel;
    /// <summary>
    /// Building item the unlock steps act on: UnLockWalker and RefreshUnlockClouds match walkers
    /// and lock clouds against its TableId, so it must be set before they run.
    /// </summary>
    public CityBuildingItem classBuilidngItem;
    public GameObject cityBuildingPrefab;

    /// <summary>
    /// Unlocked subset of allBuildingItemList; RefreshUnlockBuildingItemList rebuilds it,
    /// InstantiateBuildingPrefab appends to it and RefreshUnlockBuildingItemName walks it.
    /// </summary>
    public List<CityBuildingItem> buildingItemList = new List<CityBuildingItem>();
    /// <summary>
    /// Every item registered through AddBuildingItem, locked or not; the id lookups and the refresh
    /// loops all search this list.
    /// </summary>
    public List<CityBuildingItem> allBuildingItemList = new List<CityBuildingItem>();

    public GameObject fog;
    /// <summary>
    /// PlayBuildEndVFX uses entries 0, 1 and 2 for ACTORTOWER, COWSHED and DERRICK, so at least
    /// three are needed.
    /// </summary>
    public GameObject[] vfxs;

    public Animation[] fishes;
    public float fishBound;
    public float fishTimer;

    public List<CityBuildingItem> AllBuildingItemList
    {
        get
        {
            return allBuildingItemList;
        }
        set
        {
            allBuildingItemList = value;
        }
    }

    public List<CityBuildingItem> BuildingItemList
    {
        get
        {
            return buildingItemList;
        }

        set
        {
            buildingItemList = value;
        }
    }

    public CityBuildingItem ClassBuilidngItem
    {
        get
        {
            return classBuilidngItem;
        }
    }

    public int RobberCount
    {
        get
        {
            return robberCount;
        }

        set
        {
            robberCount = value;
        }
    }

    public int AlreadyKillRobberCount
    {
        get
        {
            return alreadyKillRobberCount;
        }

        set
        {
            alreadyKillRobberCount = value;
        }
    }

    /// <summary>
    /// Reports false when no tigerMachinePage is assigned instead of throwing.
    /// </summary>
    public bool IsTigerMachineOpen
    {
        get
        {
            if (tigerMachinePage != null)
                return tigerMachinePage.IsOpen;
            return false;
        }
    }

    /// <summary>
    /// Keyed by event type, so it holds at most one EventItem per RandomEventType; InitEventItem
    /// fills it.
    /// </summary>
    public Dictionary<RandomEventType, EventItem> EventList
    {
        get
        {
            return eventList;
        }
    }

    /// <summary>
    /// Publishes the static instance first, then lets the base class load, then calls LoadAsset.
    /// </summary>
    public override void LoadRes(GameObject _gameObject, BaseUI _baseUI, string _uiType, System.Action cb)
    {
        instance = this;
        base.LoadRes(_gameObject, _baseUI, _uiType, cb);
        LoadAsset();
    }

    public override void UnLoadRes()
    {
        base.UnLoadRes();
        // Unload(false) releases the bundle's own data but leaves objects already loaded from it
        // alive, so instantiated buildings and prefabs stay valid.
        if (null != assetBundle)
        {
            assetBundle.Unload(false);
        }
    }

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void Awake()
    {
        //移动范围限制
        if (cityScrollView)
        {
            // Drag-finished drives the snap and cloud logic in OnPanelMove; drag-started closes
            // open pages in OnCityScrollViewDragStart.
            cityScrollView.onDragFinished += OnPanelMove;
            cityScrollView.onDragStarted += OnCityScrollViewDragStart;
        }
        // Camera.main must have a direct child named UI Plane; Transform.Find returns null
        // otherwise and the next access throws.
        var plane = Camera.main.transform.Find("UI Plane").gameObject;
        plane.SetActive(true);
    }

    public void Init()
    {
        mTableID = TableManager.ParseGameTableID(TableType.T_MAIN_CITY);
        mID = GlobalData.Main_City_ID;
        // All five loads read assetBundle.name, so the bundle must be assigned before Init runs;
        // each returned operation is kept in its field.
        ablaoEventItem = AssetBundleManager.LoadAssetAsync(assetBundle.name, Global.RandomEventMap.Table_Event1_ItemPrefab, typeof(GameObject));
        ablaoCityBuildingItem = AssetBundleManager.LoadAssetAsync(assetBundle.name, Global.CityBuildingMap.Table_CityBuilding, typeof(GameObject));
        ablaoRandomEventLog = AssetBundleManager.LoadAssetAsync(assetBundle.name, Global.RandomEventMap.Table_Event1_LogPrefab, typeof(GameObject));
        ablaoHeroMale = AssetBundleManager.LoadAssetAsync(assetBundle.name, Global.HeroMaleMap.Normal_Spine, typeof(SkeletonDataAsset));
        ablaoFormulaItem = AssetBundleManager.LoadAssetAsync(assetBundle.name, Global.FormulaItemMap.Table_FormulaItem, typeof(GameObject));
        // Each operation gets one Update step here, and isLoadFinished is set straight after these
        // steps.
        ablaoEventItem.Update();
        ablaoCityBuildingItem.Update();
        ablaoRandomEventLog.Update();
        ablaoHeroMale.Update();
        ablaoFormulaItem.Update();
        isLoadFinished = true;
    }

    public void InEndFirstTalk()
    {
        // Reveals the trader object once the first talk ends; RefreshTraderBuilding hides it and
        // does not show it again itself.
        if (null != traderBuilding)
        {
            traderBuilding.SetActive(true);
        }

    }

    public void OnShow(string str)
    {
        
    }

    public void SetArmyAnim()
    {
        // With Screen.width 1136 and Global.UIWidth 960 the threshold is 88, so the army animation
        // starts only while middlePanel sits right of x = 88.
        if (middlePanel.localPosition.x > (Screen.width - Global.UIWidth) / 2)
        {
            moveCtrl.StartAnim();
        }
    }

    public void PlayAnim(string _name, bool isFront = true)
    {
        // The front case plays the animation on CitySpine, the back case on CitySpine2.
        if (isFront)
        {
            Global.CitySpine.AnimationState.ClearTracks();
            Global.CitySpine.AnimationName = _name;
            Global.CitySpine.SkeletonDataAsset = actorAsset;
            Global.CitySpine.gameObject.transform.localPosition = new Vector3(Global.StrictCityManWidthPos_1, Global.StrictCityManHeightPos, 0.0f);
        }
        else
        {
            Global.CitySpine2.AnimationState.ClearTracks();
            Global.CitySpine2.AnimationName = _name;
            Global.CitySpine2.SkeletonDataAsset = actorAsset;
            Global.CitySpine2.gameObject.SetActive(true);
            Global.CitySpine2.gameObject.transform.localPosition = new Vector3(Global.StrictCityManWidthPos_2, Global.StrictCityManHeightPos, 0.0f);
        }
    }

    public void QuitTigreMachine()
    {
        tigerMachinePage.OnQuitClick();
    }

    public void TraderOnClick()
    {
        // Three guards stop the booth page: it is already open, the first trading booth item is
        // still locked, or CityManager has no opening left; when GetBuildingItemList returns null
        // the lock check is skipped.
        if (UITradingBoothPageMediator.instance.IsOpen == true)
        {
            return;
        }
        List<CityBuildingItem> list = GetBuildingItemList(BuildingId.ACTORTRADINGBOOTH);
        if (null != list)
        {
            if (list[0].IsUnlock == false)
            {
                return;
            }
        }
        if (CityManager.instance.RemainOpenTraingBoothCount == 0)
        {
            return;
        }
        UITradingBoothPageMediator.instance.OnShow();
    }

    public void AttackRobberOnClick()
    {
        // Taps do nothing while the page is open, and nothing opens without at least one robber.
        if (UIRobberAttackPageMediator.instance.IsOpen == false)
        {
            if (robberCount > 0)
            {
                UIRobberAttackPageMediator.instance.OnShow();
            }
        }
    }

    public void CityComponentRandomEventOnClick()
    {
        // Only a non-zero random_event_id queues the panel, with RandomEventPanel.time stamped
        // first; otherwise the language message with key 1029 is shown.
        if ((GlobalData.player_properties_ != null) && (GlobalData.player_properties_.random_event_id != 0))
        {
            RandomEventPanel.time = System.DateTime.Now;
            UIManager.instance.QueueUI(RandomEventPanel.uiName, RandomEventPanel.useType, null);
        }
        else
        {
            MessageManager.instance().ShowMsg_Language("1029");
        }
    }

    /// <summary>
    /// Turns the player's event list into EventItem entries keyed by event type;
    /// GlobalData.player_properties_ must be non-null.
    /// </summary>
    public void InitEventItem()
    {
        // 保存已经完成的事件
        if (GlobalData.player_properties_.event_lst != null)
        {
            for (int i = 0; i < GlobalData.player_properties_.event_lst.Count; ++i)
            {
                ResultInfo resultInfo = null;
                // A type already present is skipped, so of two entries with the same type only the
                // first is kept; types other than Type_Event1 to Type_Event4 leave resultInfo null
                // and add nothing.
                if (eventList.ContainsKey(GlobalData.player_properties_.event_lst[i].event_type) == false)
                {
                    switch (GlobalData.player_properties_.event_lst[i].event_type)
                    {
                        case RandomEventType.Type_Event1:
                            resultInfo = new Table_Event1(GlobalData.player_properties_.event_lst[i].event_id);
                            break;
                        case RandomEventType.Type_Event2:
                            resultInfo = new Table_Event2(GlobalData.player_properties_.event_lst[i].event_id);
                            break;
                        case RandomEventType.Type_Event3:
                            resultInfo = new Table_Event3(GlobalData.player_properties_.event_lst[i].event_id);
                            break;
                        case RandomEventType.Type_Event4:
                            resultInfo = new Table_Event4(GlobalData.player_properties_.event_lst[i].event_id);
                            break;
                    }
                }
                if (resultInfo != null)
                {
                    EventItem eventItem = new EventItem(resultInfo, GlobalData.player_properties_.event_lst[i].end_time, GlobalData.player_properties_.event_lst[i].award_lst, GlobalData.player_properties_.event_lst[i].event_type);
                    eventList.Add(GlobalData.player_properties_.event_lst[i].event_type, eventItem);
                }
            }
        }

    }

    /// <summary>
    /// Activates the walker named after classBuilidngItem's TableId and stops at the first match.
    /// Only when FindObjectOfType finds no active PlayBottomAction does it set up the walker's own
    /// PlayBottomAction, pick unlock data 1 when the Player_Building data_id is 100 (also starting
    /// the army animation) or 2 otherwise, and show the unlock page.
    /// </summary>
    public void UnLockWalker()
    {
        for (int i = 0; i < walker.Length; ++i)
        {
            if (walker[i].name == this.classBuilidngItem.TableId.ToString())
            {
                walker[i].SetActive(true);
                PlayBottomAction booth = GameObject.FindObjectOfType<PlayBottomAction>();
                if (null == booth)
                {
                    Building building = CityManager.instance.GetBuildingById(this.classBuilidngItem.TableId);
                    Player_Building pb = new Player_Building(this.classBuilidngItem.TableId);
                    Transform trans = walker[i].transform;
                    booth = trans.GetComponentInChildren<PlayBottomAction>();
                    booth.LockPlayMove();
                    Table_UnLockUI_Show unlockData = null;
                    if (pb.data_id == 100)
                    {
                        booth.LockPlayMove();
                        unlockData = CityManager.instance.GetUnlockDataByID(1);
                        SetArmyAnim();
                        booth.Iscitybooth = true;
                    }
                    else
                    {
                        unlockData = CityManager.instance.GetUnlockDataByID(2);
                        booth.animationIndex = 1; //播放走路
                        booth.LockPlayMove();
                    }
                    UnLockUIPage.instance.OnShow(building, unlockData);
                }
                break;
            }
        }
    }

    /// <summary>
    /// Hides the lock cloud whose name matches classBuilidngItem's TableId, plays a copy of the
    /// Global.LockClouds resource at the same parent, scale and position, and hands the next cloud
    /// to OnDelayRefreshUnlockClouds; without a match nothing happens.
    /// </summary>
    public void RefreshUnlockClouds()
    {       
        for (int i = 0; i < lockClouds.Length; i++)
        {
            if(lockClouds[i] != null && lockClouds[i].name == this.classBuilidngItem.TableId.ToString())
            {
                lockClouds[i].SetActive(false);

                GameObject go = Resources.Load(Global.LockClouds) as GameObject;
                if(go!=null)
                {
                    GameObject clouds = GameObject.Instantiate(go) as GameObject;
                    clouds.transform.SetParent(lockClouds[i].transform.parent);
                    clouds.transform.localScale=lockClouds[i].transform.localScale;
                    clouds.transform.localPosition = lockClouds[i].transform.localPosition;

                    // The copy removes itself after one second; nothing keeps a reference to it.
                    GameObject.Destroy(clouds, 1.0f);
                }

                StartCoroutine(OnDelayRefreshUnlockClouds(i));
                break;

            }
        }
    }

    /// <summary>
    /// After 2 seconds enables the next lock cloud and slides it off with OnDelayClouds; when the
    /// matched cloud is the last in the array, nothing follows.
    /// </summary>
    private IEnumerator OnDelayRefreshUnlockClouds(int _index)
    {
        if (_index + 1 < lockClouds.Length)
        {
            yield return new WaitForSeconds(2.0f);
            lockClouds[_index + 1].SetActive(true);
            StartCoroutine(OnDelayClouds(_index+1));
        }         
    }
    
    private  IEnumerator OnDelayClouds(int _index)
    {      
        float scale = lockClouds[_index].transform.localScale.x;

        Vector3 localPosition = lockClouds[_index].transform.localPosition;
     
        // Per-frame drift for clouds[_index]: indexes 6, 7 and 8 use a third of the base ratio
        // UIWidth / (CloudsSpeed * Screen.width), the others 1.5 times it, so a base of 0.9 gives
        // 0.3 per frame instead of 1.35.
        float speed = Global.UIWidth / (Global.CloudsSpeed*Screen.width ) * 1.5f;

        if (_index == 6 || _index==7 || _index==8)
        {
            speed = Global.UIWidth / (Global.CloudsSpeed * 1.5f*Screen.width) *0.5f;
        }
        // The lock cloud moves left by CloudsSpeed each frame from its starting position until its
        // x is at or below CloudsLimitPos; the position is kept in the local copy, so outside
        // changes during the slide are overwritten.
        while (lockClouds[_index].transform.localPosition.x > Global.CloudsLimitPos)
        {
            localPosition += new Vector3(-Global.CloudsSpeed, 0.0f, 0.0f);
           
            lockClouds[_index].transform.localPosition = localPosition;
           
            float cityClodusPos_1 = clouds[_index].localPosition.x - speed;
            
            clouds[_index].localPosition = new Vector3(cityClodusPos_1, clouds[_index].localPosition.y, clouds[_index].localPosition.z); 
            
            yield return null;
        }
        // The lock cloud is destroyed, not just hidden; only when this was the last index does the
        // message queue resume.
        Destroy(lockClouds[_index]);

        if(_index+1 >= lockClouds.Length)
        {
            MessageManager.instance().RecvMessage();//继续消息队列后续消息
        }
    }

    public void ShowVFX(bool isOn)
    {
        if (vfxGameObject != null)
        {
            vfxGameObject.SetActive(isOn);
        }
    }

    public void ShowChatButton()
    {
    }

    /// <summary>
    /// Asks CityManager for the building to unlock next. Null clears the hammer state in
    /// GlobalData.isTakeDromBulidingOverTime; otherwise the building is placed at once, the cost
    /// page's two delete events are cleared, its unlock button is wired to send the unlock request,
    /// and the cost page is shown for the new DMCityBuilding.
    /// </summary>
    public void OnUnLockBuilding()
    {
        Building building = CityManager.instance.UnLockBuildingAtInSync();

        if (null == building)
        {
            GlobalData.isTakeDromBulidingOverTime.bTaking = false;
            GlobalData.isTakeDromBulidingOverTime.mNewData = null;
        }
        else
        {
            InstantiateBuildingPrefab(building);
            DMCityBuilding mNewData = new DMCityBuilding();
            mNewData.building = building;

            //Add del Event
            UIBuildCostPageMediator.instance.Event_DelInvidk = null;
            UIBuildCostPageMediator.instance.Event_DelGoldReduce = null;

            UIBuildCostPageMediator.instance.Event_UnLockBtn += (bool _isupDate, BaseData _baseData) =>
            {
                CityManager.instance.ReqPlayerUnlockNewBuildingAndSysninData();
            };
            //展示建筑花费页面
            CityManager.instance.ShowUnLockCost(mNewData);
        }
    }

    /// <summary>
    /// Creates an item from cityBuildingPrefab under buildingParent, binds it to building.Id, adds
    /// it to buildingItemList and refreshes it, then always runs RefreshUnlockClouds, so
    /// classBuilidngItem must be set by then.
    /// </summary>
    public void InstantiateBuildingPrefab(Building building)
    {
        GameObject cityBuilding = GameObject.Instantiate(cityBuildingPrefab) as GameObject;
        if (null == cityBuilding) return;

        if (building.TableId == BuildingId.ACTORTRADINGBOOTH)
        {
            cityBuilding.transform.parent = buildingParent;
            cityBuilding.transform.localScale = Vector3.one;

            // The trading booth goes to TraderBuildingUIPos scaled by ScreenUtils.Width_16 /
            // Screen.width once no openings remain; otherwise it sits at (-100, 0).
            if (CityManager.instance.RemainOpenTraingBoothCount <= 0)
                cityBuilding.transform.localPosition = new Vector3(TraderBuildingUIPos.x * ScreenUtils.Width_16 / Screen.width, TraderBuildingUIPos.y * ScreenUtils.Width_16 / Screen.width, 0);
            else
                cityBuilding.transform.localPosition = new Vector3(-100, 0, 0);
        }
        else
        {
            Building building1 = building as Building;
            cityBuilding.transform.parent = buildingParent;
            cityBuilding.transform.localScale = Vector3.one * building1.Scale;
            // UIPosX and UIPosY mark the corner, and half the scaled size is added to centre the
            // object: UIPosX 100, Width 200, Scale 0.5 gives x = 100 + 200 * 0.5 * 0.5 = 150.
            cityBuilding.transform.localPosition = new Vector3(building1.UIPosX + building1.Width * building1.Scale * 0.5f, building1.UIPosY + building1.Height * building1.Scale * 0.5f, 0);
        }

        CityBuildingItem cityBuildingItem = cityBuilding.GetComponent<CityBuildingItem>();
        if (null != cityBuildingItem)
        {
            cityBuildingItem.SetBuildingID = building.Id;
            buildingItemList.Add(cityBuildingItem);
            cityBuildingItem.UnlockAndRefreshItem();
        }

        RefreshUnlockClouds();
    }

    /// <summary>
    /// Refreshes every registered item, locked ones included.
    /// </summary>
    public void RefreshCityBuilding()
    {
        for (int i = 0; i < allBuildingItemList.Count; i++)
        {
            allBuildingItemList[i].UnlockAndRefreshItem();
        }
    }

    /// <summary>
    /// Hides the current trader object, then, if a trading booth item is unlocked and no openings
    /// remain, takes the first unlocked item as traderBuilding and moves it to the scaled trader
    /// position; InEndFirstTalk shows it again.
    /// </summary>
    public void RefreshTraderBuilding()
    {
        if(traderBuilding != null)
            traderBuilding.SetActive(false);

        List<CityBuildingItem> unLockedList = GetBuildingItemList(BuildingId.ACTORTRADINGBOOTH);
        if (null != unLockedList)
        {
            for (int i = 0; i < unLockedList.Count; i++)
            {
                if (unLockedList[i].IsUnlock)
                {
                    cityBuildingPrefab.transform.localScale = Vector3.one;
                    if (CityManager.instance.RemainOpenTraingBoothCount <= 0)
                    {
                        traderBuilding = unLockedList[i].gameObject;
                        traderBuilding.transform.localPosition =new Vector3(TraderBuildingUIPos.x * ScreenUtils.Width_16 / Screen.width, TraderBuildingUIPos.y * ScreenUtils.Width_16 / Screen.width, 0);
                    }
                    break;
                }
            }
        }
    }

    public void RefreshTreeBuilding()
    {
        //树木是区挡UI的.在最下层.建筑刷新后要再次下调
        if (treeBuilding == null)
        {
            List<CityBuildingItem> unLockedList = GetBuildingItemList(BuildingId.TREE);
            if (null != unLockedList)
            {
                treeBuilding = unLockedList[0].gameObject;
            }
        }
        if (treeBuilding != null)
        {
            treeBuilding.transform.parent = buildingParent;
            treeBuilding.transform.SetAsFirstSibling();
        }
    }

    public void UpdateTraderLeftTime(string str)
    {
        // The argument is not read; the label always shows CityManager's RemainOpenTraingBoothTime
        // string.
        traderLeftTimeLabel.text = CityManager.instance.RemainOpenTraingBoothTime;
    }

    /// <summary>
    /// Linear match on building.Id across all registered items; building must not be null.
    /// </summary>
    public bool CheckBuildingExist(Building building)
    {
        for (int i = 0; i < AllBuildingItemList.Count; i++)
        {
            if (AllBuildingItemList[i].GetBuildingID == building.Id)
            {
                return true;
            }
        }
        return false;
    }

    public void RefreshUnlockBuildingItemList()
    {
        // Rebuilds the unlocked list from scratch, keeping the order of allBuildingItemList.
        buildingItemList.Clear();
        for (int i = 0; i < allBuildingItemList.Count; i++)
        {
            if (allBuildingItemList[i].IsUnlock == true)
            {
                buildingItemList.Add(allBuildingItemList[i]);
            }
        }
    }

    /// <summary>
    /// Returns the first item with that TableId, or null when none matches.
    /// </summary>
    public CityBuildingItem GetBuildingItemByID(BuildingId _id)
    {
        if (null != allBuildingItemList)
        {
            for (int i = 0; i < allBuildingItemList.Count; i++)
            {
                if (allBuildingItemList[i].TableId == _id)
                {
                    return allBuildingItemList[i];
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Refreshes the item on each assigned walker; every non-null walker must carry a
    /// CityBuildingItem on its own GameObject.
    /// </summary>
    public void RefreshLevy()
    {
        for (int i = 0; i < walker.Length; i++)
        {
            if (walker[i] != null)
            {
                CityBuildingItem cityBuildingItem = walker[i].GetComponent<CityBuildingItem>();
                cityBuildingItem.UnlockAndRefreshItem();
            }
        }
    }
    public void RefreshUnlockBuildingItemName()
    {
        for (int i = 0; i < buildingItemList.Count; i++)
        {
            buildingItemList[i].PlayName();
        }
    }

    /// <summary>
    /// Maps ACTORTOWER, COWSHED and DERRICK to vfxs 0, 1 and 2, with any other id falling back to
    /// 0, waits a frame, shows the effect and puts the building into idle, then hides the effect
    /// after 2 seconds.
    /// </summary>
    private IEnumerator PlayBuildEndVFX(BuildingId _id)
    {
        int index = 0;
        if (_id == BuildingId.ACTORTOWER) //箭塔
        {
            index = 0;
        }
        else if (_id == BuildingId.COWSHED) //牛棚
        {
            index = 1;
        }
        else if (_id == BuildingId.DERRICK) //钻井
        {
            index = 2;
        }
        yield return null;
        vfxs[index].SetActive(true);
        CityBuildingItem cityBuildingItem = GetBuildingItemByID(_id);
        if (cityBuildingItem != null)
        {
            cityBuildingItem.PlayIdle();
        }
        yield return new WaitForSeconds(2.0f);
        vfxs[index].SetActive(false);
        yield return null;
    }

    public void PlayBuildingVFX(BuildingId _id)
    {
        // Only these three ids start the effect, so PlayBuildEndVFX never receives another id from
        // here.
        if (_id == BuildingId.ACTORTOWER ||//箭塔
            _id == BuildingId.COWSHED || //牛棚
            _id == BuildingId.DERRICK//钻井
          )
        {
            StartCoroutine(PlayBuildEndVFX(_id));
        }
    }

    /// <summary>
    /// Re-parents the item under buildingParent at unit scale and adds it to allBuildingItemList
    /// without a duplicate check; buildingItemList changes only when RefreshUnlockBuildingItemList
    /// runs.
    /// </summary>
    public void AddBuildingItem(CityBuildingItem _item)
    {
        _item.transform.parent = buildingParent;
        _item.transform.localScale = Vector3.one;
        allBuildingItemList.Add(_item);
    }

    private void ClearAllBuildingItemOutClick()
    {
        for (int i = 0; i < allBuildingItemList.Count; i++)
        {
            allBuildingItemList[i].ClearClickNormal();
        }
    }

    /// <summary>
    /// Runs when a drag ends and ignores its panel argument. It keeps the orrin panel one UIWidth
    /// left of the city panel and resets anchors and arrows, then takes one of three paths: near
    /// the left cloud edge it nudges the city panel right and returns; near the right edge it
    /// nudges it left and returns; otherwise it switches to the orrin view, snaps one panel to 0
    /// and shifts all four cloud layers.
    /// </summary>
    public void OnPanelMove(UIPanel panel)
    {
        Vector3 cityPanelPos = cityScrollView.transform.localPosition;
        float cityPanelPos_X = cityPanelPos.x;
        float orrinPanelPos_X = cityPanelPos_X - Global.UIWidth;

        orrinScrollView.transform.localPosition = new Vector3(orrinPanelPos_X, orrinScrollView.transform.localPosition.y);

        var panel1 = GameObject.Find("UI_Root/container/main/city/sclcity").GetComponent<UIPanel>();
        var panel2 = GameObject.Find("UI_Root/container/main/city/sclorrin").GetComponent<UIPanel>();

        // Anchors are rewritten on every call, so anchors set elsewhere are replaced after each
        // drag.
        panel1.bottomAnchor.Set(0.5f, -Screen.height + 80);
        panel2.bottomAnchor.Set(0.5f, -Screen.height + 80);
        panel1.topAnchor.Set(0.5f, Screen.height - 65);
        panel2.topAnchor.Set(0.5f, Screen.height - 65);
        LevyPage.instance.bottomLine.GetComponent<TweenPosition>().enabled = false;
        // The city arrow tween is switched off here, and only the branches below turn it on again;
        // the third test depends on this.
        cityScrollView.transform.FindChild("zhucheng/arrow").GetComponent<TweenAlpha>().enabled = false;
        NGUITools.SetActive(orrinScrollView.transform.FindChild("zhucheng/arrow").gameObject, false);


        float cityClodusPos_0 = clouds[0].localPosition.x;
        float cityClodusPos_1 = clouds[1].localPosition.x;
        float orrinClodusPos_0 = clouds[2].localPosition.x;
        float orrinClodusPos_1 = clouds[3].localPosition.x;
        // Cloud shift is panel x divided by UIWidth / CloudsSpeed_n, i.e. x * CloudsSpeed_n /
        // UIWidth: with UIWidth 960, CloudsSpeed_0 2 and x = -480 the divisor is 480 and clouds[0]
        // moves by +1.
        float widthClouds_0 = Global.UIWidth / Global.CloudsSpeed_0;
        float widthClouds_1 = Global.UIWidth / Global.CloudsSpeed_1;


        if (cityPanelPos_X < 0.0f && cityClodusPos_0 < 2761.0f)
        {
            cityScrollView.transform.FindChild("zhucheng/arrow").GetComponent<TweenAlpha>().enabled = true;
            NGUITools.SetActive(orrinScrollView.transform.FindChild("zhucheng/arrow").gameObject, false);
            if (cityClodusPos_0 < 0)
            {
                // With Global.CanFiexMove false the method returns here, leaving the panel where
                // the drag left it.
                if (Global.CanFiexMove == false)
                {
                    return;
                }
                // A 0.1 nudge right, after which the stored x values and the two city cloud layers
                // follow the new position; while clouds[0] is non-negative the nudge is 3 instead,
                // with no cloud shift.
                cityScrollView.transform.localPosition += new Vector3(0.1f, 0);

                cityPanelPos = cityScrollView.transform.localPosition;
                cityPanelPos_X = cityPanelPos.x;
                orrinPanelPos_X = cityPanelPos_X - Global.UIWidth;

                orrinScrollViewX = orrinPanelPos_X;
                cityScrollViewX = cityPanelPos_X;

                float cityClodusNewPos_0 = clouds[0].localPosition.x - cityPanelPos_X / widthClouds_0;
                float cityClodusNewPos_1 = clouds[1].localPosition.x - cityPanelPos_X / widthClouds_1;

                clouds[0].localPosition = new Vector3(cityClodusNewPos_0, clouds[0].localPosition.y, clouds[0].localPosition.z);
                clouds[1].localPosition = new Vector3(cityClodusNewPos_1, clouds[1].localPosition.y, clouds[1].localPosition.z);
            }
            else
            {
                if (Global.CanFiexMove == false)
                {
                    return;
                }
                cityScrollView.transform.localPosition += new Vector3(3, 0);
            }
            return;
        }
        // Mirror of the left case for a panel right of zero with clouds[1] above 2478; the nudges
        // go left by 0.1 or by 1.
        if (cityPanelPos_X > 0.0f && cityClodusPos_1 > 2478.0f)
        {
            NGUITools.SetActive(cityScrollView.transform.FindChild("zhucheng/arrow").gameObject, false);
            orrinScrollView.transform.FindChild("zhucheng/arrow").GetComponent<TweenAlpha>().enabled = true;
            if (cityClodusPos_1 > 0)
            {
                if (Global.CanFiexMove == false)
                {
                    return;
                }
                cityScrollView.transform.localPosition -= new Vector3(0.1f, 0);

                cityPanelPos = cityScrollView.transform.localPosition;
                cityPanelPos_X = cityPanelPos.x;
                orrinPanelPos_X = cityPanelPos_X - Global.UIWidth;

                orrinScrollViewX = orrinPanelPos_X;
                cityScrollViewX = cityPanelPos_X;
                float cityClodusNewPos_0 = clouds[0].localPosition.x - cityPanelPos_X / widthClouds_0;
                float cityClodusNewPos_1 = clouds[1].localPosition.x - cityPanelPos_X / widthClouds_1;

                clouds[0].localPosition = new Vector3(cityClodusNewPos_0, clouds[0].localPosition.y, clouds[0].localPosition.z);
                clouds[1].localPosition = new Vector3(cityClodusNewPos_1, clouds[1].localPosition.y, clouds[1].localPosition.z);
            }
            else
            {
                if (Global.CanFiexMove == false)
                {
                    return;
                }
                cityScrollView.transform.localPosition -= new Vector3(1, 0);
            }
            return;
        }
        // The tween was disabled earlier in this call and the branches that enable it return, so
        // the second clause holds for every positive x reaching here; the block runs for any
        // non-zero x, and x exactly 0 falls through unchanged.
        if (cityPanelPos_X < 0.0f ||
            (cityPanelPos_X > 0f && cityScrollView.transform.FindChild("zhucheng/arrow").GetComponent<TweenAlpha>().enabled == false))
        {
            cityScrollView.transform.FindChild("zhucheng/arrow").GetComponent<TweenAlpha>().enabled = true;
            orrinScrollView.transform.FindChild("zhucheng/arrow").GetComponent<TweenAlpha>().enabled = false;
            // Switches to the orrin view whichever way the panel moved and drops any building
            // click state.
            ChangeVisible(false);
            ClearAllBuildingItemOutClick();
            // Left of zero the orrin panel snaps to 0 and the city panel keeps its x; otherwise
            // the city panel snaps to 0 and the orrin panel goes to -UIWidth.
            if (cityPanelPos_X < 0.0f)
            {
                orrinScrollView.transform.localPosition = new Vector3(0, orrinScrollView.transform.localPosition.y);
                cityScrollView.transform.localPosition = new Vector3(cityPanelPos_X, cityScrollView.transform.localPosition.y);
            }
            else
            {
                cityScrollView.transform.localPosition = new Vector3(0, cityScrollView.transform.localPosition.y);
                orrinScrollView.transform.localPosition = new Vector3(-Global.UIWidth, orrinScrollView.transform.localPosition.y);
            }

            // Positions are read back after the snap; the orrin layers use city x minus UIWidth,
            // so with the city panel at 0 that is -UIWidth and clouds[2] and [3] each move by
            // +CloudsSpeed_n.
            cityPanelPos = cityScrollView.transform.localPosition;
            cityPanelPos_X = cityPanelPos.x;
            orrinPanelPos_X = cityPanelPos_X - Global.UIWidth;

            orrinScrollViewX = orrinPanelPos_X;
            cityScrollViewX = cityPanelPos_X;
            float cityClodusNewPos_0 = clouds[0].localPosition.x - cityPanelPos_X / widthClouds_0;
            float cityClodusNewPos_1 = clouds[1].localPosition.x - cityPanelPos_X / widthClouds_1;

            clouds[0].localPosition = new Vector3(cityClodusNewPos_0, clouds[0].localPosition.y, clouds[0].localPosition.z);
            clouds[1].localPosition = new Vector3(cityClodusNewPos_1, clouds[1].localPosition.y, clouds[1].localPosition.z);

            orrinClodusPos_0 = clouds[2].localPosition.x - orrinPanelPos_X / widthClouds_0;
            orrinClodusPos_1 = clouds[3].localPosition.x - orrinPanelPos_X / widthClouds_1;
            clouds[2].localPosition = new Vector3(orrinClodusPos_0, clouds[2].localPosition.y, clouds[2].localPosition.z);
            clouds[3].localPosition = new Vector3(orrinClodusPos_1, clouds[3].localPosition.y, clouds[3].localPosition.z);
        }
    }

    /// <summary>
    /// True shows the city cloud set and enables only the city panel; false does the opposite.
    /// </summary>
    private void ChangeVisible(bool _isCity)
    {
        changeVisibleCount++;
        if (_isCity == true)
        {
            for (int i = 0; i < orrinClouds.Count; i++)
            {
                orrinClouds[i].isVisible = false;
            }
            for (int i = 0; i < cityClouds.Count; i++)
            {
                cityClouds[i].isVisible = true;
            }
            orrinScrollView.GetComponent<UIPanel>().enabled = false;
            cityScrollView.GetComponent<UIPanel>().enabled = true;
        }
        else
        {
            for (int i = 0; i < orrinClouds.Count; i++)
            {
                orrinClouds[i].isVisible = true;
            }
            for (int i = 0; i < cityClouds.Count; i++)
            {
                cityClouds[i].isVisible = false;
            }
            orrinScrollView.GetComponent<UIPanel>().enabled = true;
            cityScrollView.GetComponent<UIPanel>().enabled = false;
        }
        changeVisibleCount--;
    }

    /// <summary>
    /// Puts both panels at x = 0 on their current y; unlike OnPanelMove this neither keeps the
    /// orrin panel UIWidth to the left nor moves the clouds.
    /// </summary>
    public void ResetPanel()
    {
        cityScrollView.transform.localPosition = new Vector3(0, cityScrollView.transform.localPosition.y);
        orrinScrollView.transform.localPosition = new Vector3(0, orrinScrollView.transform.localPosition.y);
    }

    /// <summary>
    /// Runs when a drag begins: restores every building info entry, clears the current item's click
    /// state and closes the upgrade page. If CityManager still reports its upgrade page open, that
    /// page is closed and nothing else happens; otherwise the first player-avatar item is clicked
    /// and the upgrade page is checked once more.
    /// </summary>
    public void OnCityScrollViewDragStart()
    {

        for (int i = 0; i < CityManager.instance.infomationList.Count; ++i)
        {
            CityManager.instance.infomationList[i].RecoverInfomation();
        }

        if (null != ClassBuilidngItem)
        {
            ClassBuilidngItem.ClearClickNormal();
        }
        if (UpgradePageMediator.instance.IsOpen)
        {
            UpgradePageMediator.instance.OnClosePage();
        }
        if (CityManager.instance.IsUpgradePageOpen)
        {
            CityManager.instance.OutClickCityBuildItemClosePage();
            return;
        }

        List<CityBuildingItem> cityBuildingItemList = GetBuildingItemList(BuildingId.ACTORPLAYERAVATAR);
        if (null != cityBuildingItemList)
        {
            if (cityBuildingItemList.Count > 0)
            {
                cityBuildingItemList[0].ClickCityBuildingItem();
                BuildingInfomationLayer.isInit = false;
            }
        }
        // Checked again because the avatar click above runs in between; the page closes here only
        // when IsNotFormulaUnLock is set.
        if (UpgradePageMediator.instance.IsOpen )
		{
			if(UpgradePageMediator.IsNotFormulaUnLock)
			{
				UpgradePageMediator.instance.OnClosePage ();
				return;
			}
		}
    }

    /// <summary>
    /// Shifts the u offset of each Global.BG texture by an amount that grows with its index and
    /// with the camera size, which is clamped to at least 3; eight entries are updated, or ten when
    /// Screen.width is exactly 2048, so Global.BG must be at least that long.
    /// </summary>
    public void StrictManorTex(float _camSize)
    {
        if (_camSize < 3.0)
        {
            _camSize = 3.0f;
        }
        int length = 8;
        if (Screen.width == 2048)
        {
            length = 10;
        }
        for (int i = 0; i < length; i++)
        {
            // For i = 1 the second factor is 1024 * 2.205078125 * 0.00045414, about 1.0254, so
            // camSize 2048 gives (1 - 0.5) * 1.0254, about 0.513; i = 0 or camSize 1024 give 0.
            float texU = (1.0f - (1024.0f / _camSize)) * ((1024 * i * 2.205078125f) * 0.00045414f);   //图片固定尺寸过大
            // A zero offset is replaced by 0.000001, which always happens for i = 0.
            if (texU == 0)
            {
                texU = 0.000001f;
            }
            Global.BG[i].texture.uvRect = new Rect(texU, 0.0f, Global.BG[i].texture.uvRect.width, Global.BG[i].texture.uvRect.height);
        }
    }

    /// <summary>
    /// Runs ButtonInfomationOnClick on every locked item, then, when the hammer state shows a build
    /// in progress with a positive initial time and no time left, hands its data to the cost page's
    /// BeTakingTime.
    /// </summary>
    public void ButtonBuildingStateCtrOnClick()
    {
        for (int i = 0; i < allBuildingItemList.Count; i++)
        {
            if (allBuildingItemList[i].IsUnlock == false)
            {
                allBuildingItemList[i].ButtonInfomationOnClick();
            }
        }
        //这个就是小锤子的监控
        if(GlobalData.isTakeDromBulidingOverTime!=null)
        {
            if (GlobalData.isTakeDromBulidingOverTime.bTaking && 0 < GlobalData.isTakeDromBulidingOverTime.mInitTime && 0 == GlobalData.isTakeDromBulidingOverTime.mLeftTime)
			{
				UIBuildCostPageMediator.instance.BeTakingTime (GlobalData.isTakeDromBulidingOverTime.mNewData);
			}
        }
    }

    public void InitPlayerInfoContent()
    {
        // upPanel must carry a CityUIButton.
        CityUIButton button = upPanel.GetComponent<CityUIButton>();
        button.OnShow();
    }

    public void ButtonAttackRobberOnClick()
    {
        UIRobberAttackPageMediator.instance.OnShow();
    }

    public void ButtonTraderOnClick()
    {
        TraderOnClick();
    }

    public void ButtonMoneyTreeOnClick()
    {
        // Opens the robber attack page with no checks, the same as ButtonAttackRobberOnClick.
        UIRobberAttackPageMediator.instance.OnShow();
    }

    public void CheckCityUpgrade()
    {
        // Runs the sync and display on buildingParent's BuildingCtrlInfomation at once;
        // buildingParent must be set and carry that component.
        buildingParent.GetComponent<BuildingCtrlInfomation>().InitSysninDataFromCityManage();
        buildingParent.GetComponent<BuildingCtrlInfomation>().OnShow();
    }

    public void CheckShowButtons()
    {
        StartCoroutine(OnDelayShow());
    }

    /// <summary>
    /// Waits one frame only when buildingParent is missing, runs the same steps as CheckCityUpgrade
    /// if it is present by then, and always passes the player's steel to CityManager.AddOuterPower.
    /// </summary>
    IEnumerator OnDelayShow()
    {
        if (buildingParent == null)
        {
            yield return null;
        }
        if (null != buildingParent)
        {
            buildingParent.GetComponent<BuildingCtrlInfomation>().InitSysninDataFromCityManage();
            buildingParent.GetComponent<BuildingCtrlInfomation>().OnShow();
        }
        CityManager.instance.AddOuterPower(GlobalData.player_properties_.steel);
        yield return null;
    }

    /// <summary>
    /// Yields one frame and then calls cb, which must not be null; the callback runs only if the
    /// enumerator is stepped, for example as a coroutine.
    /// </summary>
    public IEnumerator LoadResAsync(System.Action cb)
    {
        yield return null;
        cb();
    }
}
