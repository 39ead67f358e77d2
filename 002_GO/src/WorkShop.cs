/*
 * Produces soldier equipment locally ahead of the server and reconciles with it later.
 * ProduceEquip spends resources and adds equipment at once, recording both as session totals in
 * newEquips and newEquipConsumes. BeginBuildEquipment gathers the batch in builEquips that
 * UploadNewEquipToServer sends. HandleMakeEquipmentFinish then takes the server's resource counts
 * and cooldown, or on failure CancelProduceEquip reverses the session totals. After a resource
 * sync, ResumeChangeAfterResourceSync reapplies those totals, and a finished re-entry clears the
 * batch through the handler InitEventRegister attaches. Each member first hands its work to a Lua
 * replacement if one exists.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using BeltaVel.ExtendType;
using LuaInterface;
using SimpleJson;

public class WorkShop {
    public static WorkShop instance;
    /// <summary>
    /// A Lua replacement, when present, supplies the instance on every read; otherwise one is
    /// created on first use.
    /// </summary>
    public static WorkShop Instance {
        get {
            if (LuaInject.HasPatch("WorkShop", "Instance"))
                return (WorkShop)LuaInject.CallPatch("WorkShop", "Instance");
            if (WorkShop.instance == null)
                WorkShop.instance = new WorkShop();
            return WorkShop.instance;
        }
    }

    public Dictionary<ResourceId, int> builEquips = new Dictionary<ResourceId, int>(); // 本次一次制造的装备列表，每次制造后制空
    public Dictionary<ResourceId, int> newEquips = new Dictionary<ResourceId, int>(); // 每次进入游戏制造的新装备都记录在此
    public Dictionary<ResourceId, int> newEquipConsumes = new Dictionary<ResourceId, int>(); // 每次进入游戏消耗的资源都记录在此
    /// <summary>
    /// Scratch map CancelProduceEquip uses to merge the reversals per resource; it is rebuilt on
    /// each call.
    /// </summary>
    public Dictionary<ResourceId, int> mFinalChangedDict = new Dictionary<ResourceId, int>();
	/// <summary>
	/// 装备结束制造时间
	/// </summary>
	public long cdEndTime;
    public long CdEndTime {
        get { return cdEndTime; }
        set { cdEndTime = value; }
    }

    /// <summary>
    /// 总的制作冷却时间 将被作为进度条的 分母 
    /// </summary>
    public int mBuildCD;
    public int BuildCD {
        get { return mBuildCD; }
        set { mBuildCD = value; }
    }
    
    /// <summary>
    /// 装备制造剩余时间
    /// </summary>
    public float LeftTime { get {return (float)(cdEndTime - GameSystem.GetCurrentServerTimeLong()) * 0.001f; } }
    
    /// <summary>
    /// LeftTime above is the end time minus the server clock, scaled by 0.001: an end of 125000 at
    /// a server time of 120000 gives 5.0. It goes negative once the end has passed.
    /// </summary>
    public Action<ResourceId> Event_EquipCountChanged = null;
    public Action<bool, int> Event_EquipitemBuild = null;

    /// <summary>
    /// Without a Lua replacement the constructor does nothing; the dictionaries are set up by their
    /// initializers.
    /// </summary>
    public WorkShop() {
        if (LuaInject.HasPatch("WorkShop", "WorkShop")) {
            LuaInject.CallPatch("WorkShop", "WorkShop", this);
            return;
        }
    }
    
    /// <summary>
    /// 初始化Action注册
    /// </summary>
    public void InitEventRegister()
    {
        if (LuaInject.HasPatch("WorkShop", "InitEventRegister"))
        {
            LuaInject.CallPatch("WorkShop", "InitEventRegister", this);
            return;
        }
        // Each call adds another subscription, so calling this twice runs the handler twice on
        // each re-entry.
        GameSystem.Instance.Event_ReenterGame_Finished += ClearChangeAfterReenterGameFinish; // 在重进游戏结束后记录数据，本地数据同步
    }
    /// <summary>
    /// 取消未上传的士兵武装
    /// </summary>
    public void CancelProduceEquip()
    {
		if (LuaInject.HasPatch("WorkShop", "CancelProduceEquip")) {
			LuaInject.CallPatch("WorkShop", "CancelProduceEquip", this);
			return;
		}
		// newEquips holds positive counts and newEquipConsumes negative ones, so subtracting both
		// undoes them. After producing 3 items costing 2 of one resource and 1 of another, this
		// map holds -3, +6 and +3. Entries for the same id are merged before any count is changed.
		mFinalChangedDict.Clear();
        // 还原武装生产的增加的装备
		foreach (var pair in newEquips) {
			if (mFinalChangedDict.ContainsKey(pair.Key))
				mFinalChangedDict[pair.Key] -= pair.Value;
			else
				mFinalChangedDict.Add(pair.Key, -pair.Value);
		}
        // 还原武装生产的消耗的资源
		foreach (var pair in newEquipConsumes) {
			if (mFinalChangedDict.ContainsKey(pair.Key))
				mFinalChangedDict[pair.Key] -= pair.Value;
			else
				mFinalChangedDict.Add(pair.Key, -pair.Value);
		}
		foreach (var pair in mFinalChangedDict)
			GameSystem.ChangeResourceCount(pair.Key, pair.Value);
        
        // The session totals are emptied so they are not reverted or reapplied again.
        newEquips.Clear();
        newEquipConsumes.Clear();
    }
    /// <summary>
    /// 资源同步后，恢复此次进入游戏生产的装备的增减变化
    /// </summary>
    /// <param name="syncedResourceIdList"></param>
    public void ResumeChangeAfterResourceSync(List<ResourceId> syncedResourceIdList)
    {
        if (LuaInject.HasPatch("WorkShop", "ResumeChangeAfterResourceSync"))
        {
            LuaInject.CallPatch("WorkShop", "ResumeChangeAfterResourceSync", this, syncedResourceIdList);
            return;
        }
        // 资源有同步，即登陆前和登陆后数据相比有变化，重新应用从重进游戏到现在对本地的改变
        foreach (var pair in newEquips)
        {
            // 重新应用增加的装备
            if (syncedResourceIdList.Contains(pair.Key))
            {
                // The session change is added back only for ids the sync overwrote, so unsynced
                // resources are not counted twice. Consumption entries are negative and therefore
                // subtract.
                GameSystem.ChangeResourceCount(pair.Key, pair.Value);
            }
        }
        foreach (var pair in newEquipConsumes)
        {
            // 重新应用消耗的资源
            if (syncedResourceIdList.Contains(pair.Key))
            {
                GameSystem.ChangeResourceCount(pair.Key, pair.Value);
            }
        }
    }
    

    /// <summary>
    /// Returns how many items were made: at most equipCount, and at most what every listed cost
    /// allows. The costs are spent and the items added locally. With 7 of a resource costing 2 per
    /// item, 10 of another costing 1, and 5 requested, the limits are 3 and 10, so 3 items are
    /// made, 6 and 3 are spent, and the item count rises by 3. If any cost cannot be paid even
    /// once, notEnoughResource names that resource and 0 is returned.
    /// </summary>
    public int ProduceEquip(ResourceId equipId, int equipCount, out Resource notEnoughResource)
    {
        if (LuaInject.HasPatch("WorkShop", "ProduceEquip"))
        {
            // The Lua result is read as a table with the made count at index 1 and the out
            // resource at index 4.
            LuaTable patchResult = LuaInject.CallPatch("WorkShop", "ProduceEquip", this, equipId, equipCount) as LuaTable;
            equipId = (ResourceId)patchResult[2];
            equipCount = Convert.ToInt32(patchResult[3]);
            notEnoughResource = (Resource)patchResult[4];
            return Convert.ToInt32(patchResult[1]);
        }
        // Starts at the largest int so the first cost always sets the limit; with no costs listed,
        // the requested count is used as is.
        int minValue = int.MaxValue;
        // find the possible maximum equipCount by iterating all resource types
        // default resource types are all neccessary
        foreach (Pair<int, int> consumeResourceList in GameSystem.resourceDatas.dict[(int)equipId].ConsumeResourceList)
        {
            int resourceCount = GameSystem.GetResourceCount((ResourceId)(consumeResourceList.d1));
            if (resourceCount / consumeResourceList.d2 == 0) {
                // in any case if there is any resource not enough
                notEnoughResource = GameSystem.Resources[(ResourceId)(consumeResourceList.d1)];
                return 0;
            }
            if (resourceCount / consumeResourceList.d2 < minValue) {
                minValue = resourceCount / consumeResourceList.d2;
            }
        }
        notEnoughResource = null;

        // produce property
        int delta = 0;
        if (minValue < equipCount) {
            delta = minValue;
        } else {
            delta = equipCount;
        }

        // A zero or negative request makes nothing and leaves the resources unchanged.
        if (delta > 0) {
            foreach (Pair<int, int> consumeResourceType in GameSystem.resourceDatas.dict[(int)equipId].ConsumeResourceList) {
                // real resource count minused by delta changes and not to server due to network latency
                GameSystem.ChangeResourceCount((ResourceId)(consumeResourceType.d1), -(consumeResourceType.d2 * delta));
                RecordNewEquipConsumes((ResourceId)(consumeResourceType.d1), -consumeResourceType.d2 * delta);
            }
            // real equip count add delta and not to server due to network latency
            GameSystem.ChangeResourceCount(equipId, delta);
            RecordNewEquip(equipId, delta);
            return delta;
        }
        return 0;
    }
    /// <summary>
    /// 记录新增的装备
    /// </summary>
    /// <param name="_id"></param>
    /// <param name="increaseCount"></param>
	public void RecordNewEquip(ResourceId _id, int increaseCount)
    {
        if (LuaInject.HasPatch("WorkShop", "RecordNewEquip")) {
            LuaInject.CallPatch("WorkShop", "RecordNewEquip", this, _id, increaseCount);
            return;
        }
        // Adds to the session total and removes an entry that returns to zero, so the map holds
        // only nonzero changes. Listeners get the id after each call.
        if (this.newEquips.ContainsKey(_id)) {
            this.newEquips[_id] += increaseCount;
        } else {
            this.newEquips.Add(_id, increaseCount);
        }
        if (this.newEquips[_id] == 0) {
            this.newEquips.Remove(_id);
        }

        if (Event_EquipCountChanged != null) {
            Event_EquipCountChanged(_id);
        }
    }
    /// <summary>
    /// 记录本次制造的装备
    /// </summary>
    /// <param name="_id"></param>
    /// <param name="increaseCount"></param>
	public void BeginBuildEquipment(ResourceId _id, int increaseCount)
    {
        if (LuaInject.HasPatch("WorkShop", "BeginBuildEquipment")) {
            LuaInject.CallPatch("WorkShop", "BeginBuildEquipment", this, _id, increaseCount);
            return;
        }
        // Same accumulation for the upload batch. A call with 0 empties the whole batch and tells
        // Event_EquipitemBuild listeners false and 0.
        if (this.builEquips.ContainsKey(_id)) {
            this.builEquips[_id] += increaseCount;
        } else {
            this.builEquips.Add(_id, increaseCount);
        }
        if (this.builEquips[_id] == 0) {
            this.builEquips.Remove(_id);
        }
        //等于0是正常重置，soldier界面显示
        if (increaseCount == 0)
        {
            //该次制作数据都已作废，清除
            this.builEquips.Clear();
            Event_EquipitemBuild(false, 0);
            
        }
    }
    /// <summary>
    /// 记录新增时候消耗的资源
    /// </summary>
    /// <param name="_id"></param>
    /// <param name="increaseCount"></param>
    public void RecordNewEquipConsumes(ResourceId _id, int increaseCount)
    {
        if (LuaInject.HasPatch("WorkShop", "RecordNewEquipConsumes")) {
            LuaInject.CallPatch("WorkShop", "RecordNewEquipConsumes", this, _id, increaseCount);
            return;
        }
        // ProduceEquip passes spent amounts here as negative numbers; zero sums are removed.
        if (this.newEquipConsumes.ContainsKey(_id)) {
            this.newEquipConsumes[_id] += increaseCount;
        } else {
            this.newEquipConsumes.Add(_id, increaseCount);
        }
        if (this.newEquipConsumes[_id] == 0) {
            this.newEquipConsumes.Remove(_id);
        }
    }

	public void UploadNewEquipToServer()
    {
        if (LuaInject.HasPatch("WorkShop", "UploadNewEquipToServer"))
        {
            LuaInject.CallPatch("WorkShop", "UploadNewEquipToServer", this);
            return;
        }
        // Nothing is sent for an empty batch. The batch stays filled until the reply handler
        // clears it through ClearChange.
        if (builEquips.Count > 0)
        {
            Event_EquipitemBuild(false, 0);
            GONetworkManager.MakeSoldierEquipment(builEquips, HandleMakeEquipmentFinish);
        }
		
    }

    public void HandleMakeEquipmentFinish(JsonObject data)
    {
		if (LuaInject.HasPatch("WorkShop", "HandleMakeEquipmentFinish"))
		{
			LuaInject.CallPatch("WorkShop", "HandleMakeEquipmentFinish", this, data);
			return;
		}
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("WorkShop::HandleMakeEquipmentFinish --------------- with code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code)
        {
            JsonArray equiplines = data["equiplines"] as JsonArray;
            JsonObject changeResource = data["changeResource"] as JsonObject;
            // Each line overwrites the end time and total cooldown, so with several lines the last
            // one's values remain; a missing tTotalCD counts as 0.
            foreach (JsonObject equipline in equiplines)
            {
                int makeNum = Convert.ToInt32(equipline["makeNum"]);
                CdEndTime = Convert.ToInt64(equipline["tMakeEnd"]);
                mBuildCD = equipline.ContainsKey("tTotalCD") ? Convert.ToInt32(equipline["tTotalCD"]) : 0;
                EquipPlaneMgr.istimeon = false;
                UISystem.Instance.equipMakeUI._left_time_off = true;
                Debug.Log(".....................leftTime:  " + LeftTime + "   endTime:  " + CdEndTime + "  CDTime: " + mBuildCD);
                UISystem.Instance.mainUI.InitEquipMakeStateCtr(LeftTime, mBuildCD);
            }

            // Keys are resource ids as strings, and values are absolute counts that replace the
            // local ones.
            foreach (var pair in changeResource)
            {
                ResourceId id = (ResourceId)Convert.ToInt32(pair.Key);
                int count = Convert.ToInt32(pair.Value);
                GameSystem.SetResourceCount(id, count);
            }
            ClearChange();
            //tutorial: 保存装备动作被执行后进入下一步
            if (TutorialManager.CurrentIndex == TutorialManager.Index_SaveProduceEquipe)
            {
                // Advances the tutorial when this save was the step it was waiting for.
                TutorialManager.NextStep();
            }
            return;
        }
		else if (BaseNetworkManager.CODE_FAILED == code)
		{
            // On failure the session's local production is reversed before reconnecting; any other
            // code leaves everything as it was.
            CancelProduceEquip();
            BaseNetworkManager.Instance.TryReconnect();
		}
    }


    /// <summary>
    /// Closes the save dialog and empties the upload batch; the session totals are kept.
    /// </summary>
    public void ClearChange()
    {
        if (LuaInject.HasPatch("WorkShop", "ClearChange"))
        {
            LuaInject.CallPatch("WorkShop", "ClearChange", this);
            return;
        }
        UISystem.CloseSaveDialog();
        builEquips.Clear();

    }

    /// <summary>
    /// 重进游戏成功之后清除相关数据
    /// </summary>
    public void ClearChangeAfterReenterGameFinish()
    {
        if (LuaInject.HasPatch("WorkShop", "ClearChangeAfterReenterGameFinish"))
        {
            LuaInject.CallPatch("WorkShop", "ClearChangeAfterReenterGameFinish", this);
            return;
        }
        // Hides the save dialog with an empty text before clearing.
        UISystem.Instance.saveDialog.Show(false, string.Empty);
        ClearChange();
    }
}
