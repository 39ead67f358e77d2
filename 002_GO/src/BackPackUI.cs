/*
 * Drives the backpack stock page, a tabbed set of NGUI grids filled with pooled PropResourceItem
 * entries for owned props and resources. Showing the page starts a coroutine that loads the item
 * prefab from the "backpackui" asset bundle. Its callback runs Init, which on the first call
 * caches quality colours, subscribes to city and resource events and sets grid sorting, then fills
 * the grids; only after that is the page shown and the current tab reapplied. Items are kept
 * unique by id through the existence dictionaries and are parked in a recycle pool instead of
 * being destroyed. Every public method first asks LuaInject for a patch of the same name and, if
 * one exists, hands it this instance and its arguments and returns without running the C# body.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class BackPackUI : BaseUI
{
    public UIButtonStateEx produceButton;    //生产页签按扭
    public UIButtonStateEx stockButton;      //仓库页签按扭
    public UIButtonStateEx produceEquipmentTabButton;   //生产页签装备子页按扭
    public UIButtonStateEx produceBookTabButton;  //生产页签奇书子页按扭
    /// <summary>
    /// Indexed in step with ButtonStateExList and AllGrid: SwitchTab passes index 0 for the prop
    /// tab, 1 for others, 2 for equipment and 3 for hero soul.
    /// </summary>
    public TweenPosition[] ButtonPos;        //按扭移动动画数组
    public UIButtonStateEx[] ButtonStateExList;  //按扭变化引用
    public Transform recycle;               //临时资源节点存放节点

    public UIScrollView produceScrollView;       //生产资源列表
    public UIGrid produceEquipmentGrid;          //装备列表
    public UIGrid produceBookGrid;               //奇书列表
    public GameObject stockPage;                //仓库页签
    public UIScrollView stockScrollView;         //仓库资源列表
    public UIGrid stockPropGrid;                 //道具列表
    public UIGrid stockEquipmentGrid;            //装备列表
    public UIGrid stockHeroSoulGrid;             //武将之魂
    public UIGrid stockOthersGrid;               //其它列表
    /// <summary>
    /// Must be at least as long as ButtonPos, because CloseALLState walks all three arrays with
    /// ButtonPos.Length as the count.
    /// </summary>
    public UIGrid[] AllGrid; //Grid数组
    public GameObject topScene;                  //背景

    public GameObject equipmentItemPrefab;       //道具、装备条目prefab
    /// <summary>
    /// Replaced at runtime by the prefab loaded in LoadAtlasAsync; AddPropResourceItem instantiates
    /// from it whenever the recycle pool is empty.
    /// </summary>
    public GameObject propResourceItemPrefab;    //道具、装备条目prefab
    public GameObject equipmentAnimPrefab;       //装备产出节点prefab

    /// <summary>
    /// Captured in Start after the produce scroll view has been reset to its start position.
    /// </summary>
    public Vector3 panelOffset;                  //滚动窗口的偏移量


    public static BackPackUI instance = null;

    /// <summary>
    /// Holds the value GameSystem.ResourceUnlockState returns for the current city level, refreshed
    /// in OnCityLevelChanged.
    /// </summary>
    public int newEquipCount = 0;

    public List<UISprite> qualityColorSpriteList = new List<UISprite>();   //所有道具框品质色
    /// <summary>
    /// Filled once in the first Init from qualityColorSpriteList, in the same order, so index i
    /// matches sprite i.
    /// </summary>
    [HideInInspector]
    public List<Color> qualityColorList = new List<Color>();

    /// <summary>
    /// Remembered across openings; LoadAtlasFinish switches back to it every time the page becomes
    /// visible.
    /// </summary>
    public PackTab currentTab = PackTab.Stock_Prop;   //当前点击的仓库标签
    public PackTab lastProdecuTab = PackTab.Stock_Prop;
    public PackTab lastStockTab = PackTab.Stock_Prop;

    public List<PropResourceItem> stockPropItemList = new List<PropResourceItem>();
    public List<PropResourceItem> stockEquipmentItemList = new List<PropResourceItem>();
    public List<PropResourceItem> stockHeroSoulItemList = new List<PropResourceItem>();
    public List<PropResourceItem> stockOthersItemList = new List<PropResourceItem>();


    /// <summary>
    /// Pool of entries parked under recycle; AddPropResourceItem takes from index 0 before
    /// instantiating a new one.
    /// </summary>
    public List<PropResourceItem> recycledPropResourceItemList = new List<PropResourceItem>();

    public Dictionary<ResourceId, bool> mExistedProduceResourceDict = new Dictionary<ResourceId, bool>();
    /// <summary>
    /// Keys of resources shown through the ResObject overload of AddPropResourceItem;
    /// RecyclePropResourceItem removes the key so that id can be added again.
    /// </summary>
    public Dictionary<ResourceId, bool> mExistedStockResourceDict = new Dictionary<ResourceId, bool>();

    /// <summary>
    /// Ids added through the type-and-id overload, kept in a separate dictionary per item type;
    /// nothing in this class removes entries from these two.
    /// </summary>
    public Dictionary<PropId, bool> mExistedPropDict = new Dictionary<PropId, bool>();
    public Dictionary<ResourceId, bool> mExistedResourceDict = new Dictionary<ResourceId, bool>();

    public Dictionary<ResourceId, ArmyAcademyResearch> mBookIdToArmyResearchDict = new Dictionary<ResourceId, ArmyAcademyResearch>();

    public bool isFirstInit = true;              //第一次Init前Isinit为true用于是否创建Item
    public bool isFirstOpenPage = true;          //第一次打开界面前为true判断是否加载创建Item（以后直接刷新）

    public void Start()
    {
        // When Lua supplies a Start, all of the C# setup below is skipped, so the patch has to do
        // that setup itself.
        if (LuaInject.HasPatch("BackPackUI", "Start"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "Start", new object[] { this });
            return;
        }
        // Page starts hidden; it is shown later through SetPageVisible once the item prefab has
        // loaded.
        pageGameObject.SetActive(false);
        produceScrollView.ResetPosition();
        stockScrollView.ResetPosition();
        panelOffset = produceScrollView.transform.localPosition;

        stockPage.SetActive(false);
        // Selects the prop tab so grid 0 is the visible one; SwitchTab turns stockPage back on.
        SwitchTab(PackTab.Stock_Prop);
    }

    public void Init()
    {
        if (LuaInject.HasPatch("BackPackUI", "Init"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "Init", new object[] { this });
            return;
        }
        // One-time setup guarded by isFirstInit; the refill after it runs on every call and relies
        // on the id dictionaries to skip entries that already exist.
        if (isFirstInit)
        {
            //读取所有道具框品质色
            for (int i = 0; i < qualityColorSpriteList.Count; i++)
            {
                qualityColorList.Add(qualityColorSpriteList[i].color);
            }

            City.Instance.Event_LevelChanged += OnCityLevelChanged;
            // Subscribes WorkShop's handler rather than one of this class; UnLoadRes removes the
            // same delegate.
            GameSystem.Instance.Event_ResourceSyncFinished += WorkShop.Instance.ResumeChangeAfterResourceSync;

            // Custom sorting makes the grid call the comparison delegate below whenever it
            // repositions.
            produceEquipmentGrid.sorting = UIGrid.Sorting.Custom;
            produceEquipmentGrid.onCustomSort = SortById;


            produceBookGrid.sorting = UIGrid.Sorting.Custom;
            produceBookGrid.onCustomSort = SortById;

            stockHeroSoulGrid.sorting = UIGrid.Sorting.Custom;
            stockHeroSoulGrid.onCustomSort = SortByQuality;

            WorkShop.Instance.InitEventRegister();

            this.Event_QuitQueue += OnQuitQueue;


            isFirstInit = false;
        }
        InitPropResourceItems();
    }

    //标签栏按扭
    public void SwitchTab(PackTab tab)
    {
        if (LuaInject.HasPatch("BackPackUI", "SwitchTab"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "SwitchTab", new object[] { this, tab });
            return;
        }
        // currentTab is stored even for a tab outside the four handled cases, which then changes
        // nothing else.
        currentTab = tab;

        switch (tab)
        {

            // Each case follows the same order: show the stock page, reset every tab with
            // CloseALLState, then raise the one selected index, so exactly one grid stays active.
            case PackTab.Stock_Equipment:
                stockPage.SetActive(true);
                CloseALLState();
                PlayTweenPos(2);
                lastStockTab = PackTab.Stock_Equipment;
                // Called with both flags false on every tab change, the same call OnQuitQueue
                // makes when the page leaves the queue.
                UISystem.Instance.mainUI.ExpandResourceItems(false, false);
                break;

            case PackTab.Stock_Others:
                stockPage.SetActive(true);
                CloseALLState();
                PlayTweenPos(1);
                lastStockTab = PackTab.Stock_Others;
                UISystem.Instance.mainUI.ExpandResourceItems(false, false);
                break;

            case PackTab.Stock_HeroSoul:
                stockPage.SetActive(true);
                CloseALLState();
                PlayTweenPos(3);
                lastStockTab = PackTab.Stock_HeroSoul;
                UISystem.Instance.mainUI.ExpandResourceItems(false, false);
                break;

            case PackTab.Stock_Prop:
                stockPage.SetActive(true);
                CloseALLState();
                PlayTweenPos(0);
                lastStockTab = PackTab.Stock_Prop;
                UISystem.Instance.mainUI.ExpandResourceItems(false, false);
                break;
        }
    }

    //播放所有子页签标签切换动画
    public void PlayTweenPos(int num)
    {
        if (LuaInject.HasPatch("BackPackUI", "PlayTweenPos"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "PlayTweenPos", new object[] { this, num });
            return;
        }
        // num must be a valid index into ButtonPos, ButtonStateExList and AllGrid; for example num
        // 3 plays the fourth tween, presses the fourth button and shows the fourth grid.
        ButtonPos[num].PlayForward();
        //移动动画
        ButtonStateExList[num].Press = true;
        //标签状态
        AllGrid[num].gameObject.SetActive(true);
        // The grid is activated before Reposition so it lays out while active, and the scroll view
        // is reset afterwards so the list starts at its top.
        AllGrid[num].Reposition();
        //所有列表
        stockScrollView.ResetPosition();
        //滚动窗口归0
    }

    //所有标签按扭状态设为抬起
    public void CloseALLState()
    {
        if (LuaInject.HasPatch("BackPackUI", "CloseALLState"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "CloseALLState", new object[] { this });
            return;
        }
        // Three passes over the same range: reverse every tab tween, hide every grid, release
        // every button.
        for (int i = 0; i < ButtonPos.Length; i++)
        {
            ButtonPos[i].PlayReverse();
        }
        for (int i = 0; i < ButtonPos.Length; i++)
        {
            AllGrid[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < ButtonPos.Length; i++)
        {
            ButtonStateExList[i].Press = false;
        }
    }

    //实例化条目
    public void AddPropResourceItem(GameObject whichGrid, List<PropResourceItem> whichList, ResObject whichResource)
    {
        if (LuaInject.HasPatch("BackPackUI", "AddPropResourceItem"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "AddPropResourceItem", new object[] { this, whichGrid, whichList, whichResource });
            return;
        }
        // Null resources are ignored.
        if (whichResource == null)
        {
            return;
        }
        // A duplicate id only logs and returns, so running InitPropResourceItems again adds just
        // the resources not yet shown.
        if (mExistedStockResourceDict.ContainsKey((ResourceId)whichResource.Id))
        {
            Debug.Log(".....................propID: " + whichResource.Id + "  resourceID: " + (ResourceId)(whichResource.Id));
            return;
        }

        PropResourceItem script;

        // Reuses the first pooled entry by reparenting it under the target grid; otherwise
        // instantiates a new one from propResourceItemPrefab, which must already be loaded.
        if (recycledPropResourceItemList.Count > 0)
        {
            script = recycledPropResourceItemList[0];
            script.transform.parent = whichGrid.transform;
            recycledPropResourceItemList.RemoveAt(0);
        }
        else
        {
            GameObject item = NGUITools.AddChild(whichGrid, propResourceItemPrefab);
            script = item.GetComponent<PropResourceItem>();
        }

        script.ResObject = whichResource;
        // The entry is named by its numeric id, e.g. id 12 gives the GameObject name "12".
        script.gameObject.name = Convert.ToInt32((ResourceId)whichResource.Id).ToString();
        // Registered after the entry is bound, so the key is present only once an entry exists for
        // it.
        mExistedStockResourceDict.Add((ResourceId)whichResource.Id, true);

    }


    //实例化条目
    public void AddPropResourceItem(GameObject whichGrid, List<PropResourceItem> whichList, ItemType tmpType, int tmpId)
    {
        if (LuaInject.HasPatch("BackPackUI", "AddPropResourceItem"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "AddPropResourceItem", new object[] { this, whichGrid, whichList, tmpType, tmpId });
            return;
        }
        // Props are checked in mExistedPropDict and resources in mExistedResourceDict; any other
        // type gets no duplicate check.
        if (tmpType == ItemType.Prop)
        {
            if (mExistedPropDict.ContainsKey((PropId)tmpId))
            {
                return;
            }
        }
        else if (tmpType == ItemType.Resource)
        {
            if (mExistedResourceDict.ContainsKey((ResourceId)tmpId))
            {
                return; 
            }
        }

        PropResourceItem script;

        if (recycledPropResourceItemList.Count > 0)
        {
            script = recycledPropResourceItemList[0];
            script.transform.parent = whichGrid.transform;
            recycledPropResourceItemList.RemoveAt(0);
        }
        else
        {
            GameObject item = NGUITools.AddChild(whichGrid, propResourceItemPrefab);
            script = item.GetComponent<PropResourceItem>();
        }

        // Prop entries are also appended to stockPropItemList; resource entries are bound from
        // GameSystem.Resources but not listed.
        if (tmpType == ItemType.Prop)
        {
            script.ResObject = GameSystem.Props[(PropId)tmpId];
            mExistedPropDict.Add((PropId)tmpId, true);

            stockPropItemList.Add(script);
        }
        else if (tmpType == ItemType.Resource)
        {
            script.ResObject = GameSystem.Resources[(ResourceId)tmpId];
            mExistedResourceDict.Add((ResourceId)tmpId, true);
        }
        // The name comes from GetRes for the same type and id, matching the numeric naming of the
        // other overload.
        script.gameObject.name = Convert.ToInt32(GameSystem.Instance.GetRes(tmpType, tmpId).Id).ToString();
        if (tmpType == ItemType.Prop)
        {
            if (!mExistedPropDict.ContainsKey((PropId)tmpId))
            {
                mExistedPropDict.Add((PropId)tmpId, true);
            }
        }
        else if (tmpType == ItemType.Resource)
        {
            if (!mExistedResourceDict.ContainsKey((ResourceId)tmpId))
            {
                mExistedResourceDict.Add((ResourceId)tmpId, true);
            }
        }

    }

    //回收条目
    public void RecyclePropResourceItem(PropResourceItem whichItem)
    {
        if (LuaInject.HasPatch("BackPackUI", "RecyclePropResourceItem"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "RecyclePropResourceItem", new object[] { this, whichItem });
            return;
        }
        // The entry is parked under the recycle node rather than destroyed and becomes available
        // to the next AddPropResourceItem.
        whichItem.transform.parent = recycle.transform;
        recycledPropResourceItemList.Add(whichItem);

        // The key is read from ResObject before it is cleared, so whichItem must still be bound;
        // only mExistedStockResourceDict loses the id, so ids added through the type-and-id
        // overload stay registered.
        mExistedStockResourceDict.Remove((ResourceId)whichItem.ResObject.Id);
        whichItem.ResObject = null;
    }

    //标记条目需要重排
    public void MarkAsPropItemsChanged()
    {
        if (LuaInject.HasPatch("BackPackUI", "MarkAsPropItemsChanged"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "MarkAsPropItemsChanged", new object[] { this });
            return;
        }
        // Only grids active in the hierarchy are flagged; an inactive grid gets false, and
        // PlayTweenPos repositions it explicitly when its tab is opened.
        stockPropGrid.repositionNow = stockPropGrid.gameObject.activeInHierarchy;
        stockEquipmentGrid.repositionNow = stockEquipmentGrid.gameObject.activeInHierarchy;
        stockHeroSoulGrid.repositionNow = stockHeroSoulGrid.gameObject.activeInHierarchy;
        stockOthersGrid.repositionNow = stockOthersGrid.gameObject.activeInHierarchy;
    }

    //增加道具条目数
    public void InitPropResourceItems()
    {
        if (LuaInject.HasPatch("BackPackUI", "InitPropResourceItems"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "InitPropResourceItems", new object[] { this });
            return;
        }
        // Resources go to grids by ResourceType: equipment to the equipment grid, gold, military
        // and charm to others, hero soul to its own grid; any other type, or a count of zero or
        // less, gets no entry.
        foreach (var item in GameSystem.Resources)
        {
            switch (item.Value.ResourceData.ResourceType)
            {

                case (int)ResourceType.Equipment:
                    if (item.Value.Count > 0)
                    {
                        AddPropResourceItem(stockEquipmentGrid.gameObject, stockEquipmentItemList, item.Value);

                    }
                    break;
                case (int)ResourceType.Gold:
                case (int)ResourceType.Military:
                case (int)ResourceType.Charm:
                    if (item.Value.Count > 0)
                    {
                        AddPropResourceItem(stockOthersGrid.gameObject, stockOthersItemList, item.Value);
                    }
                    break;
                case (int)ResourceType.HeroSoul:
                    if (item.Value.Count > 0)
                    {
                        AddPropResourceItem(stockHeroSoulGrid.gameObject, stockHeroSoulItemList, item.Value);
                    }
                    break;
            }

        }
        // Props with a positive count go to the prop grid through the type-and-id overload.
        foreach (var item in GameSystem.Props)
        {
            if (item.Value.Count > 0)
            {
                AddPropResourceItem(stockPropGrid.gameObject, stockPropItemList, item.Value.Type, (int)item.Value.Id);
            }
            // Each prop's Event_CountChanged is raised with the prop itself, including props with
            // zero count, so listeners refresh after the grids are filled.
            if (item.Value.Event_CountChanged != null)
            {
                item.Value.Event_CountChanged(item.Value);
            }

        }

    }

    public void OnCityLevelChanged()
    {
        if (LuaInject.HasPatch("BackPackUI", "OnCityLevelChanged"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "OnCityLevelChanged", new object[] { this });
            return;
        }
        // Looks up the data for the new city level; a null entry or a null unlock list is skipped.
        CityLevelData data = DataManager.GetCityLevelData(City.CityLevel);
        if (data != null && data.UnlockResourceList != null)
        {
            for (int i = 0; i < data.UnlockResourceList.Count; i++)
            {
                if (GameSystem.Resources.ContainsKey((ResourceId)data.UnlockResourceList[i]))
                {
                    if (GameSystem.Resources[(ResourceId)data.UnlockResourceList[i]].ResourceData.ResourceType == (int)ResourceType.Equipment)
                    {
                    }
                }
            }
        }
        newEquipCount = GameSystem.ResourceUnlockState(City.CityLevel);
    }

    public override void SetPageVisible(bool visible, int popStackCount = 0, int changeVisibleCount = 0)
    {
        if (LuaInject.HasPatch("BackPackUI", "SetPageVisible"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "SetPageVisible", new object[] { this, visible, popStackCount, changeVisibleCount });
            return;
        }
        // Arguments are stored so LoadAtlasFinish can pass them to the base call after the
        // asynchronous load.
        mPageVisible = visible;
        mPopStackCount = popStackCount;
        mChangeVisibleCount = changeVisibleCount;
        
        // Showing waits for the bundle load; hiding goes straight to the base class without
        // loading anything.
        if (visible)
        {
            StartCoroutine(LoadAtlasAsync(LoadAtlasFinish));
        }
        else
        {
            base.SetPageVisible(visible, popStackCount, changeVisibleCount);
        }
    }

    public void LoadAtlasFinish()
    {
        if (LuaInject.HasPatch("BackPackUI", "LoadAtlasFinish"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "LoadAtlasFinish", new object[] { this });
            return;
        }
        // Init runs before the base call so the grids are filled from the newly loaded prefab
        // before the page appears.
        Init();
        base.SetPageVisible(mPageVisible, mPopStackCount, mChangeVisibleCount);
        // On the first opening the prop tab is forced; since that sets currentTab to Stock_Prop,
        // the following call selects it again. On later openings only the remembered tab is
        // applied.
        if (isFirstOpenPage)
        {
            SwitchTab(PackTab.Stock_Prop);
            isFirstOpenPage = false;
        }
        SwitchTab(currentTab);

    }

    /// <summary>
    /// Comparison for the two produce grids; a patch result is turned into an int with
    /// Convert.ToInt32, and without a patch it returns 0 for every pair.
    /// </summary>
    public int SortById(Transform a, Transform b)
    {
        if (LuaInject.HasPatch("BackPackUI", "SortById"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "SortById", new object[] { this, a, b });
            return Convert.ToInt32(o);
        }
        return 0;
    }

    /// <summary>
    /// Comparison for the hero soul grid; a patch result is converted with Convert.ToInt32, and
    /// without a patch it returns 1 for every pair.
    /// </summary>
    public int SortByQuality(Transform a, Transform b)
    {
        if (LuaInject.HasPatch("BackPackUI", "SortByQuality"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "SortByQuality", new object[] { this, a, b });
            return Convert.ToInt32(o);
        }
        return 1;
    }

    public void TabStockPropOnClick()
    {
        if (LuaInject.HasPatch("BackPackUI", "TabStockPropOnClick"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "TabStockPropOnClick", new object[] { this });
            return;
        }
        // Plays the button sound, then switches; the other three tab handlers follow the same
        // pattern for their own tab.
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        SwitchTab(PackTab.Stock_Prop);
    }

    public void TabStockEquipmentOnClick()
    {
        if (LuaInject.HasPatch("BackPackUI", "TabStockEquipmentOnClick"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "TabStockEquipmentOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        SwitchTab(PackTab.Stock_Equipment);
    }

    public void TabStockHeroSoulsOnClick()
    {
        if (LuaInject.HasPatch("BackPackUI", "TabStockHeroSoulsOnClick"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "TabStockHeroSoulsOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        SwitchTab(PackTab.Stock_HeroSoul);
    }

    public void TabStockOthersOnClick()
    {
        if (LuaInject.HasPatch("BackPackUI", "TabStockOthersOnClick"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "TabStockOthersOnClick", new object[] { this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        SwitchTab(PackTab.Stock_Others);
    }

    public override void UnLoadRes()
    {
        if (LuaInject.HasPatch("BackPackUI", "UnLoadRes"))
        {
            object o = LuaInject.CallPatch("BackPackUI", "UnLoadRes", new object[] { this });
            return;
        }
        // Base unload runs first, then the three subscriptions made in the first Init are removed,
        // and last the bundle that supplied propResourceItemPrefab is unloaded.
        base.UnLoadRes();

        City.Instance.Event_LevelChanged -= OnCityLevelChanged;
        GameSystem.Instance.Event_ResourceSyncFinished -= WorkShop.Instance.ResumeChangeAfterResourceSync;

        this.Event_QuitQueue -= OnQuitQueue;

        AssetBundles.AssetBundleManager.UnloadAssetBundle("backpackui");
    }

    private void OnQuitQueue(BaseUI a)
    {
        // Has no Lua patch check; it is registered on Event_QuitQueue in Init and removed in
        // UnLoadRes.
        UISystem.Instance.mainUI.ExpandResourceItems(false, false);
    }


    public IEnumerator LoadAtlasAsync(Action callback)
    {
        if (LuaInject.HasPatch("BackPackUI", "LoadAtlasAsync"))
        {
            // The patched path yields the patch's return value once and stops; the callback is
            // handed to the patch and not called here.
            object o = LuaInject.CallPatch("BackPackUI", "LoadAtlasAsync", new object[] { this, callback });
            yield return o;
            yield break;
        }
        // Loads the PropResourceItem prefab from the "backpackui" bundle, the same bundle
        // UnLoadRes unloads.
        AssetBundles.AssetBundleLoadAssetOperation resPrefab = AssetBundles.AssetBundleManager.LoadAssetAsync("backpackui", "PropResourceItem", typeof(GameObject));
        // A null operation logs and ends the coroutine without calling the callback, so
        // LoadAtlasFinish, Init and the base visibility change do not run.
        if (resPrefab == null)
        {
            Debug.Log(".............load bundle failed");
            yield break;
        }
        yield return resPrefab;

        GameObject tmpGo = resPrefab.GetAsset<GameObject>();

        this.propResourceItemPrefab = tmpGo;

        // When started from SetPageVisible the callback is LoadAtlasFinish; it runs only after the
        // prefab field has been replaced.
        if (callback != null)
        {
            callback();
        }
    }
}
