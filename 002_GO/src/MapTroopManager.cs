/*
 * Lazily created singleton that tracks troop models on the state map in three lists. The lists
 * hold all queued models, the visible ones that were given a MapTroop object, and the player's own
 * troops among those. Models are queued with AddTroop, then CreateMapTroops sorts them and spawns
 * objects for those meant to be shown. Update is then called repeatedly to advance their march
 * timing. CreateMapTroops only appends, so ClearTroop must run before the lists are rebuilt.
 * ShowTip closes the tip at currentTroopIndex before opening another.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 管理当前可见的行军上的军队
/// </summary>
public class MapTroopManager
{
    /// <summary>
    /// Index into visibleMapTroopModels of the troop whose tip ShowTip last handled. It starts at
    /// 0.
    /// </summary>
    public int currentTroopIndex;

    public List<MapTroopModel> mapTroopModels = new List<MapTroopModel>(100);
    public List<MapTroopModel> visibleMapTroopModels = new List<MapTroopModel>(50);
    public List<MapTroopModel> myTroopModels = new List<MapTroopModel>(10);
    public static MapTroopManager instance;

    /// <summary>
    /// 得到当前行军军队管理类
    /// </summary>
    public static MapTroopManager Instance
    {
        get
        {
            if (LuaInject.HasPatch("MapTroopManager", "Instance"))
            {
                object result = LuaInject.CallPatch("MapTroopManager", "Instance");
                return (MapTroopManager)result;
            }
            // The instance is created on the first read of Instance and reused after that.
            if (instance == null)
            {
                instance = new MapTroopManager();
            }
            return instance;
        }
    }

    /// <summary>
    /// 清除
    /// </summary>
    public void ClearTroop()
    {
        if (LuaInject.HasPatch("MapTroopManager", "ClearTroop"))
        {
            object result = LuaInject.CallPatch("MapTroopManager", "ClearTroop", this);
            return;
        }
        mapTroopModels.Clear();
        visibleMapTroopModels.Clear();
        myTroopModels.Clear();
        // Resetting the index keeps ShowTip from pointing past the end of the emptied lists.
        currentTroopIndex = 0;
    }

    /// <summary>
    /// 添加军队
    /// </summary>
    /// <param name="troop"></param>
    public void AddTroop(MapTroopModel troop, bool visible)
    {
        if (LuaInject.HasPatch("MapTroopManager", "AddTroop"))
        {
            object result = LuaInject.CallPatch("MapTroopManager", "AddTroop", this, troop, visible);
            return;
        }
        // Only queues the model. No MapTroop object exists for it until CreateMapTroops runs.
        mapTroopModels.Add(troop);
    }

    /// <summary>
    /// 创建MapTroop物体
    /// </summary>
    public void CreateMapTroops(StateMapPage stateMapPage)
    {
        if (LuaInject.HasPatch("MapTroopManager", "CreateMapTroops"))
        {
            object result = LuaInject.CallPatch("MapTroopManager", "CreateMapTroops", this, stateMapPage);
            return;
        }
        if (mapTroopModels.Count > 0)
        {
            // Ascending arriveTime order gives the earliest arriving troop index 0 and the lowest
            // render order.
            mapTroopModels.Sort(TroopSort);
            int index = 0;
            MapTroop mapTroop = null;
            MapTroopModel troopModel = null;
            for (int i = 0; i < mapTroopModels.Count; i++)
            {
                troopModel = mapTroopModels[i];
                //状态地图剩余时间、其他军队在本状态地图行军市创建
                if ((!troopModel.arrived && troopModel.inThisState) || (troopModel.isMyTroop && troopModel.nearTargetCity))
                {
                    // A troop gets an object if it is still marching in this state, or if it is
                    // the player's own troop beside its target city, even when it has arrived.
                    visibleMapTroopModels.Add(troopModel);
                    if (troopModel.isMyTroop)
                    {
                        myTroopModels.Add(troopModel);
                    }
                    mapTroop = stateMapPage.AddTroopItem();
                    mapTroop.troopModel = troopModel;
                    troopModel.mapTroop = mapTroop;
                    mapTroop.troopId = troopModel.troopId;
                    // index counts only the troops that get an object, so troopIndex always equals
                    // the model's position in visibleMapTroopModels, which ShowTip relies on.
                    mapTroop.troopIndex = index;
                    mapTroop.Init(index);
                    index++;
                    mapTroop.RefreshTroopFlip(troopModel.marchDir1.x < 0);
                    mapTroop.RefreshMarchProgress();
                }
            }
        }
    }

    public int TroopSort(MapTroopModel troopModel1, MapTroopModel troopModel2)
    {
        if (LuaInject.HasPatch("MapTroopManager", "TroopSort"))
        {
            object result = LuaInject.CallPatch("MapTroopManager", "TroopSort", this, troopModel1, troopModel2);
            return Convert.ToInt32(result);
        }
        // Negative when troopModel1 arrives first. Example: arrival times 200 and 500 give -300,
        // so the first troop sorts earlier.
        return (int)(troopModel1.arriveTime - troopModel2.arriveTime);
    }

    public void ShowTip(int troopIndex)
    {
        if (LuaInject.HasPatch("MapTroopManager", "ShowTip"))
        {
            object result = LuaInject.CallPatch("MapTroopManager", "ShowTip", this, troopIndex);
            return;
        }
        // Clicking the current troop toggles its tip. Clicking another troop hides the current tip
        // first and then shows the new one.
        if (troopIndex == currentTroopIndex)
        {
            visibleMapTroopModels[currentTroopIndex].mapTroop.ShowTip(!visibleMapTroopModels[currentTroopIndex].mapTroop.IsShow());
        }
        else
        {
            visibleMapTroopModels[currentTroopIndex].mapTroop.ShowTip(false);
            currentTroopIndex = troopIndex;
            visibleMapTroopModels[currentTroopIndex].mapTroop.ShowTip(true);
        }
    }

    public void Update()
    {
        if (LuaInject.HasPatch("MapTroopManager", "Update"))
        {
            object result = LuaInject.CallPatch("MapTroopManager", "Update", this);
            return;
        }
        // Own troops are refreshed while marching, and once more after arriving if they are near
        // their target and have not yet been parked there.
        foreach (MapTroopModel troopModel in myTroopModels)
        {
            if ((!troopModel.arrived) || (troopModel.nearTargetCity && !troopModel.finishNearTarget))
            {
                //刷新行军时间
                troopModel.UpdateMarchTime();
                troopModel.RefreshMarchInfo();
                // Parks the troop: it is reactivated, flipped, placed on nearTargetCell and set
                // idle. finishNearTarget then lets an arrived troop drop out of the loop on later
                // updates.
                if (troopModel.nearTargetCity && troopModel.mapTroop != null)
                {
                    troopModel.RefreshTroopCurrentMapCell();
                    troopModel.mapTroop.RefreshTroopFlip(troopModel.marchDir1.x < 0);
                    troopModel.mapTroop.gameObject.SetActive(true);
                    troopModel.mapTroop.SetPos(troopModel.currentStateMarchPath.nearTargetCell);
                    troopModel.mapTroop.PlayAnim(ActorAnim.anim_name_idle);
                    troopModel.finishNearTarget = true;
                }
            }
        }
        // Other players' visible troops are refreshed only until they arrive. Own troops are
        // skipped here because the first loop already handled them.
        foreach (MapTroopModel troopModel in visibleMapTroopModels)
        {
            if (!troopModel.isMyTroop && !troopModel.arrived)
            {
                //刷新行军时间
                troopModel.UpdateMarchTime();
                troopModel.RefreshMarchInfo();
            }
        }
    }
}
