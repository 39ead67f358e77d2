/*
 * Drives a workshop page with a vertical carousel of unlocked soldiers on the left and, on the
 * right, one grid of buildable equipment per soldier. Only the grid for the current carousel index
 * is visible. Init fills the left table from GameSystem.Soldiers and records each accepted soldier
 * in armyItemList, whose order later pairs soldier i with Rightmessage[i] in FirstPushSolider and
 * setBaiPos. Carousel position and counts are shared with other code through static fields on
 * EquipPlaneMgr. While _left_time_off is true, Update redraws the remaining workshop cooldown each
 * frame; once it has ended, equipment items write their own time estimate into the same label.
 * Showing the page starts asynchronous loads of sprite atlases and item prefabs.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using AssetBundles;

/// <summary>
/// 兵种轮播主界面
/// </summary>
public class EquipMakeUI : BaseUI
{
    #region Variable Statements

    /// <summary>
    /// Atlases loaded by LoadAtlasAsync, keyed by the atlas object's name; the whole cache is
    /// cleared at the start of each load and by UnLoadAtlas.
    /// </summary>
    [Header("动态图集加载")]
    public Dictionary<string, UIAtlas> atlasList = new Dictionary<string, UIAtlas>();

    public UIGrid table; ///船厂左侧随便界面

    public UIGrid[] Rightmessage; ///船厂右侧

    public List<Soldier> armyItemList = new List<Soldier>(); ///<兵种组实例列表
    public List<Soldier> ALLsoldier = new List<Soldier>(); ///<兵种组我具备的实例列表

    /// <summary>
    /// Maps a soldier transfer id to a head position offset; filled in Awake and searched in
    /// AddArmyGroupItemToTable.
    /// </summary>
    public Dictionary<int, int> SoliderPos = new Dictionary<int, int>();
    /// <summary>
    /// Holds the SoliderPos offset for each created carousel item whose transfer id has an entry
    /// there; items without one are absent.
    /// </summary>
    public Dictionary<SoliderMakeEquip, int> RestNewheadPos = new Dictionary<SoliderMakeEquip, int>();

    public GameObject armyGroupItemPrefab; ///兵种组预制
    public GameObject equipmentItemPrefab; ///装备item预制

    public List<int> gridnum; ///船厂右侧建造数量栏

    /// <summary>
    /// Each created carousel item receives the current value as transfromNum before it is
    /// incremented, so items are numbered upward in creation order from whatever this starts at.
    /// </summary>
    public int solider_now_num; /// <兵种初始创建数量
    public int start; ///<轮播开始次数

    public UISprite[] dynamicSprites; ///工坊front的图片

    public List<GameObject> numeq = new List<GameObject>(); ///船厂右侧建造的东西

    public UILabel buildnum; ///船厂右侧建造数量总和

    public UIScrollView RightScrollView; ///船厂右侧scolView

    public UILabel left_time; ///船厂时间条剩余时间
    /// <summary>
    /// UpdateShowEndTimer sets this false once the remaining time reaches zero, which stops the
    /// per-frame refresh.
    /// </summary>
    public bool _left_time_off = false; ///船厂建造完成关闭TIME_lABLE

    public UILabel maxEquipNum; ///当前建造最大装备数量

    public UILabel EquipMakeLabelTetle;

    /// <summary>
    /// Holds the most recent preDownTime value after scaling by 100; reset to 0 when the event
    /// gives 0 or the countdown is running.
    /// </summary>
    public int allTime = 0; ///创建自动计时START
    #endregion

    #region Method Statements
    ///显示时间条
    public void Awake()
    {
        //引入头像的位置
        SoliderPos.Add(10010, -6);
        SoliderPos.Add(10020, -8);
        SoliderPos.Add(10040, -5);
        SoliderPos.Add(10050, 3);

        // Starts the countdown right away, so the first Update frames already show the workshop
        // time.
        ShowEndTimer();
    }

    ///显示时间条
    public void ShowEndTimer()
    {
        // istimeon stays false while this page counts down and is set true only when
        // UpdateShowEndTimer sees nothing left.
        _left_time_off = true;
        EquipPlaneMgr.istimeon = false;
    }

    ///关闭并重置时间条
    public void UpdateShowEndTimer()
    {
        //毫秒级内时间取整
        float fout_time = Convert.ToInt64(WorkShop.Instance.CdEndTime - GameSystem.GetCurrentServerTimeLong()) / 1000;
        // The difference is in milliseconds and is cut to whole seconds by integer division before
        // the float conversion. Example: 3,725,400 ms gives 3725 s, hour 1 leaving 125, mint 2
        // leaving 5, s 5, shown as 01:02:05.
        int hour = (int)fout_time / 3600;
        fout_time -= hour * 3600;
        int mint = (int)fout_time / 60;
        fout_time -= mint * 60;
        int s = (int)fout_time % 60;
        // After the end time the difference is negative, and C# division and remainder keep the
        // sign. For -40 s, s comes out as -40 and is clamped to 0, which then ends the countdown
        // below.
        if (mint < 0)
        {
            mint = 0;
        }
        if (s < 0)
        {
            s = 0;
        }
        // Reaching zero sets istimeon true and stops Update from calling this method until
        // ShowEndTimer runs again.
        if (hour <= 0 && s == 0 && mint == 0)
        {
            EquipPlaneMgr.istimeon = true;
            _left_time_off = false;
        }
        // Hours are shown only while at least one remains; otherwise the format is mm:ss.
        left_time.text = hour > 0 ? string.Format("{0:00}:{1:00}:{2:00}", hour, mint, s) : string.Format("{0:00}:{1:00}", mint, s);
    }


    /// <summary>
    /// 调整兵种
    /// </summary>
    public void Start()
    {
        UISystem.Instance.equipMakeUI = this;

        // Whenever the right scroll view stops moving, Scrollend snaps it back to its start
        // position.
        RightScrollView.onStoppedMoving += Scrollend;
        EquipPlaneMgr.ListPanel = table.gameObject;
        // Selects the carousel index from however many soldiers armyItemList holds at this point.
        initItem();


    }



    public void Update()
    {
        if (_left_time_off)
        {
            UpdateShowEndTimer();
        }
    }

    public void Scrollend()
    {
        RightScrollView.ResetPosition();
    }

    /// <summary>
    /// LoadAtlasFinish is passed as the callback and runs only if the loads reach the end without a
    /// failed prefab request.
    /// </summary>
    public override void SetPageVisible(bool visible, int popStackCount = 0, int changeVisibleCount = 0)
    {
        mPageVisible = visible;
        mPopStackCount = popStackCount;
        mChangeVisibleCount = changeVisibleCount;
        base.SetPageVisible(visible, popStackCount, changeVisibleCount);

        if (visible)
        {
            UISystem.Instance.mainUI.ExpandResourceItems(true, false);
            UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
            StartCoroutine(LoadAtlasAsync(dynamicSprites, LoadAtlasFinish));
        }
        else
        {
            UISystem.Instance.mainUI.ShowFloatButton(true);
            UISystem.Instance.mainUI.ShowTopInfo(true);
            UISystem.Instance.mainUI.ShowPlayerInfoContent(true);
            UISystem.Instance.mainUI.ExpandResourceItems(false, false);
        }
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    ///属性加载动态图集
    public void LoadAtlasFinish()
    {
    }

    ///装备item创建兵种数据初始化
    public IEnumerator FirstPushSolider()
    {
        // Waits one frame before building. Soldier i's equipment goes into Rightmessage[i], so
        // Rightmessage needs at least as many grids as armyItemList has entries.
        yield return null;

        for (int i = 0; i < armyItemList.Count; i++)
        {
            AddProduceEquipmentItem(Rightmessage[i].gameObject, armyItemList[i].requiredResourceId);
        }

        // Publishes the number of filled right-hand grids to EquipPlaneMgr.
        EquipPlaneMgr.rightcount = armyItemList.Count;
    }

    //船厂右侧装备item创建
    public void AddProduceEquipmentItem(GameObject whichGrid, IEnumerable<ResourceId> ResourceList)
    {
        // A null list adds nothing, and the grid is neither repositioned nor recorded in numeq.
        if (ResourceList == null)
            return;

        foreach (var equId in ResourceList)
        {
            #region 打开针对不同装备分类做的订阅
            GameObject itemGo = NGUITools.AddChild(whichGrid, equipmentItemPrefab);
            EquipmentItem equipitem = itemGo.GetComponent<EquipmentItem>();

            #endregion

            // preDownTime values are scaled by 100 and shown as minutes and seconds, with minutes
            // allowed past 59. Example: val 3 gives allTime 300, fM_time 5, remainder 0, label
            // 05:00. While the cooldown countdown runs, the event only zeroes allTime and writes
            // 00:00.
            equipitem.preDownTime += delegate(int val)
            {
                if (val != 0 && !_left_time_off)
                {
                    val = val * 100;
                    allTime = val;
                    //时间队列自动统计时间显示

                    int M_time = allTime;
                    int fM_time = M_time / 60;
                    M_time -= fM_time * 60;
                    int m_fM_time = M_time % 60;
                    left_time.text = string.Format("{0:00}:{1:00}", fM_time, m_fM_time);
                }
                else
                {
                    allTime = 0;
                    left_time.text = "00:00"; ///船厂时间条剩余时间
                }
            };

            equipitem.Equipment = GameSystem.Resources[equId];
            // Items whose resource id text is exactly "2018" are destroyed; all others are named
            // after their id.
            if (equId.ToString().Equals("2018") == false)
            {
                itemGo.name = equId.ToString();
            }
            else
            {
                Destroy(itemGo);
            }
            // The total label is reset once per created item and then follows the latest buildnum
            // event from any item.
            buildnum.text = "0";
            equipitem.buildnum += delegate(int val)
            {
                buildnum.text = string.Format("{0}", val.ToString());
            };
        }

        // Reposition lays out the new children before the grid is remembered in numeq.
        UIGrid grid = whichGrid.GetComponent<UIGrid>();
        grid.Reposition();
        numeq.Add(whichGrid);
    }

    /// <summary>
    /// 兵种管理器加载
    /// </summary>
    public void Init()
    {
        // A soldier is shown only if the unlock table lists it and its required level does not
        // exceed City.CityLevel.
        foreach (KeyValuePair<SoldierId, Soldier> item in GameSystem.Soldiers)
        {
            if (!GameSystem.soldierUnlockTable.ContainsKey(item.Key) ||
                GameSystem.soldierUnlockTable[item.Key] > City.CityLevel)
            {
                continue;
            }
            AddArmyGroupItemToTable(item.Value);
        }
        // Recomputes the carousel index now that armyItemList holds the added soldiers.
        initItem();
    }

    ///轮播兵种的list
    public SoliderMakeEquip AddArmyGroupItemToTable(Soldier whichSoldier)
    {
        // Soldiers with no required resources get no carousel item and are not added to
        // armyItemList, so the list matches the created items one for one.
        if (whichSoldier != null && whichSoldier.requiredResourceId.Count > 0)
        {
            GameObject obj = NGUITools.AddChild(table.gameObject, armyGroupItemPrefab);
            // The name is the numeric soldier id, an underscore and the name of the prefab clone.
            obj.name = (Convert.ToInt32(whichSoldier.Id)).ToString() + "_" + obj.name;

            SoliderMakeEquip ally = obj.GetComponent<SoliderMakeEquip>();

            ally.Reset(whichSoldier);
            ally.transfromNum = solider_now_num;
            solider_now_num++;
            //给兵种的下标赋值

            foreach (KeyValuePair<int, int> poi in SoliderPos)
            {
                // Linear search of SoliderPos for the transfer id; the first match stores that
                // offset for this item.
                if (poi.Key == whichSoldier.SoldierTransferId)
                {
                    RestNewheadPos.Add(ally, poi.Value);
                    break;
                }
            }
            // The position in this list decides which Rightmessage grid receives this soldier's
            // equipment.
            armyItemList.Add(whichSoldier);
            return ally;
        }
        return null;
    }

    public void Paixu()
    {
        //UITable的排序和重排表格
        table.sorting = UIGrid.Sorting.Custom;
        // Only installs the comparer; the new order applies on the table's next reposition.
        table.onCustomSort = SortBySoldierId_DESC;
    }

    ///控制排序机制
    public int SortBySoldierId_DESC(Transform a, Transform b)
    {
        int X = Convert.ToInt32(a.GetComponent<SoliderMakeEquip>().Soldier.Id);
        int Y = Convert.ToInt32(b.GetComponent<SoliderMakeEquip>().Soldier.Id);

        // The result is positive when b has the larger id, so higher ids come first. Example: a
        // 10010 and b 10020 return 10, which places b before a.
        return Y - X;
    }

    public override void UnLoadRes()
    {
        base.UnLoadRes();

        GOSceneManager.Instance.UnLoadSceneUI("equipMakeUI");
    }

    /// <summary>
    /// 关闭槽按钮响应
    /// </summary>
    public void CloseOnClick()
    {
        SetPageVisible(false);
    }
    #endregion

    #region 初始化数据
    public void initItem()
    {
        //初始化数据 轮播的数据
        int number = armyItemList.Count;
        EquipPlaneMgr.list_count = number;
        EquipPlaneMgr.list_offset = 140;
        // With two or more soldiers the table is shifted up by list_offset (140) and index 1 is
        // selected; otherwise index 0 is selected.
        if (armyItemList.Count > 1)
        {
            table.transform.localPosition = new Vector3(0, EquipPlaneMgr.list_offset);
            EquipPlaneMgr.rightnum = 1;
            EquipPlaneMgr.list_currentIndex = 1;
        }
        else
        {
            EquipPlaneMgr.list_currentIndex = 0;
            EquipPlaneMgr.rightnum = 0;
        }
        setBaiPos(EquipPlaneMgr.rightnum);
    }
    #endregion

    #region 左右滑动的代码

    /// <summary>
    /// Shows only the right-hand grid at num and hides the rest, so num must be below
    /// Rightmessage.Length. A negative num changes nothing.
    /// </summary>
    public void setBaiPos(int num)
    {
        if (num >= 0)
        {
            // The loop bound reads Rightmessage through the UISystem singleton, which Start points
            // at this instance.
            for (int i = 0; i < UISystem.Instance.equipMakeUI.Rightmessage.Length; i++)
            {
                Rightmessage[i].gameObject.SetActive(false);
            }
            Rightmessage[num].gameObject.SetActive(true);
            RightScrollView.ResetPosition();

            // The total shown here comes from EquipPlaneMgr.gridparentnum, not from the items'
            // buildnum events.
            buildnum.text = string.Format("{0}", EquipPlaneMgr.gridparentnum.ToString());
        }
        else
        {
            return;
        }
    }
    #endregion

    ///<summary>
    ///  <param name="paraSprites"> spriteName,atlasName  spriteName为显示的endInitSpriteName ,atlasName为对应的图集名称 </param> 
    /// </summary>
    public IEnumerator LoadAtlasAsync(UISprite[] paraSprites, Action callback)
    {
        // Each atlas bundle is named after the lowercased atlasName. The cache check uses
        // atlasName while entries are stored under the loaded atlas's own name, so reuse within
        // one call depends on the two matching.
        atlasList.Clear();
        for (int i = 0; i < paraSprites.Length; ++i)
        {
            if (!atlasList.ContainsKey(paraSprites[i].atlasName))
            {
                AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(paraSprites[i].atlasName.ToLower(), paraSprites[i].atlasName, typeof(GameObject));
                if (request == null)
                {
                    // A failed request stops atlas loading for the remaining sprites but still
                    // continues to the prefab loads and the callback.
                    Debug.Log(".............load bundle failed");
                    break;
                }
                yield return request;
                GameObject goTmp = request.GetAsset<GameObject>();

                UIAtlas tmpAtlas = goTmp.GetComponent<UIAtlas>();

                paraSprites[i].atlas = tmpAtlas;

                atlasList.Add(tmpAtlas.name, tmpAtlas);
            }
            else
            {
                UIAtlas tmpAtlas = atlasList[paraSprites[i].atlasName];

                paraSprites[i].atlas = tmpAtlas;
            }
        }

        // The equipment item prefab is loaded only inside this branch, so it is fetched only when
        // the soldier item prefab was also missing. A failed prefab request ends the coroutine
        // without invoking callback.
        if (null == armyGroupItemPrefab)
        {
            AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync("equipmakeui", "HeroSprite", typeof(GameObject));
            if (request == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return request;
            GameObject newherohead = request.GetAsset<GameObject>();
            armyGroupItemPrefab = newherohead;

            if (null == equipmentItemPrefab)
            {
                AssetBundleLoadAssetOperation request2 = AssetBundleManager.LoadAssetAsync("equipmakeui", "EquipmentItem", typeof(GameObject));
                if (request2 == null)
                {
                    Debug.Log(".............load bundle failed");
                    yield break;
                }
                yield return request2;
                GameObject equititem = request2.GetAsset<GameObject>();
                equipmentItemPrefab = equititem;
            }
        }

        if (callback != null)
            callback();
    }


    /// <summary>
    /// Unloads the bundle for each cached atlas by its lowercased name, then empties the
    /// dictionary; an empty dictionary is left as it is.
    /// </summary>
    public void UnLoadAtlas(Dictionary<string, UIAtlas> paraAtlasDic)
    {
        if (paraAtlasDic.Count > 0)
        {
            foreach (var tmpAtlas in paraAtlasDic.Values)
            {
                AssetBundleManager.UnloadAssetBundle(tmpAtlas.name.ToLower());
            }
            paraAtlasDic.Clear();
        }
    }
}
