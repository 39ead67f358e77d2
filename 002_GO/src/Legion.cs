/*
 * Holds one player army (legion) as three structures: a list of army groups, a lookup by soldier
 * id, and a separate map of pending slot positions. The pending map lets the player rearrange the
 * lineup before committing it. ResetSelection seeds that map from each group's committed Pos and
 * TrySelectArmyGroup edits it. ApplySelection then commits it, either at once or after the server
 * confirms through SetArmyGroupPosCallback. The constructor subscribes the totals recompute and
 * the power sync to both the selection and apply events, so pending and committed changes both
 * refresh TotalSoldierCount, TotalPower and the power sent to the server. Every member first asks
 * LuaInject for a patch and, if one exists, returns the patch's result and skips the C# body.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using SimpleJson;

/// <summary>
/// 军队
/// </summary>
public class Legion {
    public static int unlockedLegionCount;
    public System.Action Event_SelectionChanged;
    public System.Action Event_LegionNameChanged;
    public System.Action Event_LegionUnlocked;
    public System.Action Event_DispatchStateChanged;
    public System.Action<Legion> Event_TotalSelectedSoldierChanged;
    public System.Action Event_LegionApplied;

    /// <summary>
    /// Position of this legion among the player's legions; it is the value passed to GameSystem and
    /// compared with the city's MaxLineup when checking unlock.
    /// </summary>
    public int mLegionIndex = 0;

    /// <summary>
    /// Ordered groups; AddArmyGroup and RemoveArmyGroup keep each group's Index equal to its
    /// position in this list.
    /// </summary>
    public List<ArmyGroup> mArmyGroupList = new List<ArmyGroup>();

    /// <summary>
    /// One entry per soldier id, kept in step with mArmyGroupList, so a legion holds at most one
    /// group for a given soldier id.
    /// </summary>
    public Dictionary<SoldierId, ArmyGroup> mArmyGroupDict = new Dictionary<SoldierId, ArmyGroup>();

    /// <summary>
    /// Pending slot for each group: 0 means not placed, and 1 to Constant.PK_ARMY_MAX_COUNT is a
    /// lineup slot. Values can differ from the committed ArmyGroup.Pos until a selection is
    /// applied.
    /// </summary>
    public Dictionary<ArmyGroup, int> mArmyGroupPosDict = new Dictionary<ArmyGroup, int>();

    public int mSelectedArmyGroupCount = 0;

    public string mLegionName = string.Empty;

    public bool mUnlocked = false;

    /// <summary>
    /// Any value other than none makes Dispatchable false.
    /// </summary>
    public LegionDispatchState mDispatchState = LegionDispatchState.none;

    // 是否可出征/被派出
    public bool mDispatchable = false;

    public Legion(int index)
    {

        // When a patch exists it builds the legion instead, and none of the event subscriptions
        // below are made here.
        if(LuaInject.HasPatch("Legion", "Legion")) {
            object __state_23 = LuaInject.CallPatch("Legion", "Legion", (Legion)this,(int)index);
            return;
        }

        mLegionIndex = index;
        // Handlers run in subscription order, so on each event the totals are recomputed first and
        // then the power is synced.
        Event_SelectionChanged += ComputeTotalSelectedSoldier;
        Event_LegionApplied += ComputeTotalSelectedSoldier;
        Event_SelectionChanged += SyncPowerToServer;
        Event_LegionApplied += SyncPowerToServer;
    }

	public static bool needSyncData = false;

    public ReadOnlyCollection<ArmyGroup> ArmyGroupList
    {
        // Read-only view over the live list, so callers see later adds and removes but cannot
        // change the list through it.
        get { return mArmyGroupList.AsReadOnly(); }
    }

    /// <summary>
    /// 获取军队队列 index。
    /// </summary>
    public int LegionIndex
    {
        get { return mLegionIndex; }
    }

    public int SelectedArmyGroupCount {
        get {
            if(LuaInject.HasPatch("Legion", "SelectedArmyGroupCount")) {
                object __state_10 = LuaInject.CallPatch("Legion", "SelectedArmyGroupCount", (Legion)this);
                return System.Convert.ToInt32(__state_10);
            }
            

            // Counts groups whose own IsSelected is true; it does not read the pending
            // mArmyGroupPosDict.
            int count = 0;

            for (int i = 0; i < mArmyGroupList.Count; i++ ){
                if (mArmyGroupList[i].IsSelected)
                {
                    ++count;
                }
            }

            return count;
        }
    }

    public string LegionName
    {
        get { return mLegionName; }
        set {
            if(LuaInject.HasPatch("Legion", "LegionName")) {
                object __state_11 = LuaInject.CallPatch("Legion", "LegionName", (Legion)this,(string)value);
                return;
            }
            
            // The event fires on every assignment, even when the name is unchanged.
            mLegionName = value;
            if (Event_LegionNameChanged != null) {
                Event_LegionNameChanged();
            }
        }
    }

    public bool Unlocked
    {
        get { return mUnlocked; }
        set {
            if(LuaInject.HasPatch("Legion", "Unlocked")) {
                object __state_12 = LuaInject.CallPatch("Legion", "Unlocked", (Legion)this,(bool)value);
                return;
            }
            
            // Fires on every set, including false or a repeated true, so listeners cannot assume a
            // change from locked to unlocked.
            mUnlocked = value;
            if (Event_LegionUnlocked != null)
            {
                Event_LegionUnlocked();
            }
        }
    }

    public LegionDispatchState DispatchState
    {
        get { return mDispatchState; }
        set {
            if(LuaInject.HasPatch("Legion", "DispatchState")) {
                object __state_13 = LuaInject.CallPatch("Legion", "DispatchState", (Legion)this,(LegionDispatchState)value);
                return;
            }
            
            // Changing the state also changes Dispatchable, which is true only while the state is
            // none.
            mDispatchState = value;
            if (Event_DispatchStateChanged != null)
            {
                Event_DispatchStateChanged();
            }
        }
    }

    // 获取一个可用的军队队列下标。
    // 所有军队队列都做了解锁，并且出征。
    // 如果第一个队有兵，则优先使用第一个队列。
    public static int GetAvailableLegionIndex()
    {
        if(LuaInject.HasPatch("Legion", "GetAvailableLegionIndex")) {
            object __state_2 = LuaInject.CallPatch("Legion", "GetAvailableLegionIndex");
            return System.Convert.ToInt32(__state_2);
        }
        

        // First choice is the default legion, but only if it is dispatchable and has at least one
        // selected group that is not empty.
        if (CheckLegionAvailable(Player.DefaultLegionIndex))
        {
            Legion legion = GameSystem.GetLegion(Player.DefaultLegionIndex);

            for(int i = 0; i < legion.ArmyGroupList.Count; ++i)
            {
                ArmyGroup armyGroup = legion.ArmyGroupList[i];
                if (armyGroup.IsSelected && !armyGroup.IsEmpty)
                {
                    return Player.DefaultLegionIndex;
                }
            }
        }

        // Fallback scans unlocked legions from the lowest index to the highest and takes the first
        // dispatchable one with a selected non-empty group. If none qualifies, the method returns
        // 0.
        int index = 0;
        for (int i = GameSystem.GetUnlockedLegionMinIndex(); i <= GameSystem.GetUnlockedLegionMaxIndex(); ++i)
        {
            Legion legion = GameSystem.GetLegion(i);

            if (legion.Dispatchable)
            {
                bool bHasSoldier = false;
                for (int j = 0; j < legion.ArmyGroupList.Count; ++j)
                {
                    ArmyGroup armyGroup = legion.ArmyGroupList[j];
                    if (armyGroup.IsSelected && !armyGroup.IsEmpty)
                    {
                        bHasSoldier = true;
                        break;
                    }
                }

                if (bHasSoldier)
                {
                    index = legion.LegionIndex;
                    break;
                }
            }
        }

        return index;
    }

    /// <summary>
    /// 检查军队是否可用(指定下标)。
    /// </summary>
    /// <param name="legionIndex">军队队列下标。</param>
    public static bool CheckLegionAvailable(int legionIndex)
    {
        if(LuaInject.HasPatch("Legion", "CheckLegionAvailable")) {
            object __state_0 = LuaInject.CallPatch("Legion", "CheckLegionAvailable", (int)legionIndex);
            return System.Convert.ToBoolean(__state_0);
        }
        

        Legion legion = GameSystem.GetLegion(legionIndex);

        // False both when GameSystem has no legion at that index and when the legion is in any
        // state other than none.
        return legion != null && legion.Dispatchable;
    }

    public bool Dispatchable
    {
        get { return mDispatchState == LegionDispatchState.none; }
    }

    public int totalSoldierCount = 0;
    /// <summary>
    /// 上阵兵数
    /// </summary>
    public int TotalSoldierCount
    {
        get { return totalSoldierCount; }
    }

    public int totalPower = 0;
    /// <summary>
    /// 总战力
    /// </summary>
    public int TotalPower
    {
        get { return totalPower; }
    }

    public void AddArmyGroup(ArmyGroup group)
    {
        if(LuaInject.HasPatch("Legion", "AddArmyGroup")) {
            object __state_3 = LuaInject.CallPatch("Legion", "AddArmyGroup", (Legion)this,(ArmyGroup)group);
            return;
        }
        
        // Index is read after adding, so it equals the new group's position; the third group added
        // gets 2. Dictionary.Add throws if a group with the same soldier id is already present.
        mArmyGroupList.Add(group);
        group.Legion = this;
        group.Index = mArmyGroupList.IndexOf(group);
        mArmyGroupDict.Add(group.Soldier.Id, group);
    }

    public void RemoveArmyGroup(ArmyGroup group)
    {
        if(LuaInject.HasPatch("Legion", "RemoveArmyGroup")) {
            object __state_4 = LuaInject.CallPatch("Legion", "RemoveArmyGroup", (Legion)this,(ArmyGroup)group);
            return;
        }
        
        // Removing a group that is not present changes nothing. After a removal every remaining
        // group is renumbered: removing Index 1 from four groups turns Indexes 0, 2, 3 into 0, 1,
        // 2. mArmyGroupPosDict is left as is until ResetSelection rebuilds it.
        if (mArmyGroupList.Remove(group))
        {
            for (int i = 0; i < mArmyGroupList.Count; i++)
            {
                mArmyGroupList[i].Index = i;
            }
            mArmyGroupDict.Remove(group.Soldier.Id);
        }
    }

    public void ClearArmyGroup()
    {
        if(LuaInject.HasPatch("Legion", "ClearArmyGroup")) {
            object __state_5 = LuaInject.CallPatch("Legion", "ClearArmyGroup", (Legion)this);
            return;
        }
        
        // Clears only the list and the soldier-id lookup; pending positions stay in
        // mArmyGroupPosDict until ResetSelection rebuilds it.
        mArmyGroupList.Clear();
        mArmyGroupDict.Clear();
    }

    // 软杀AI，玩家行军队列，清空部队战力和将领数据
    public void ClearnArmGroupData() {
        if(LuaInject.HasPatch("Legion", "ClearnArmGroupData")) {
            object __state_6 = LuaInject.CallPatch("Legion", "ClearnArmGroupData", (Legion)this);
            return;
        }
        
        // Keeps every group in place but gives each one a new empty hero list and a soldier count
        // of 0.
        foreach(ArmyGroup ai in mArmyGroupList) {
            ai.SetHerosToList(new List<Hero>());
            ai.SoldierCount = 0;
        }// end foreach
    }// end func

    /// <summary>
    /// 判断是否已经拥有军队。
    /// </summary>
    /// <param name="group">兵种。</param>
    public bool HasArmyGroupContained(ArmyGroup group)
    {
        if(LuaInject.HasPatch("Legion", "HasArmyGroupContained")) {
            object __state_7 = LuaInject.CallPatch("Legion", "HasArmyGroupContained", (Legion)this,(ArmyGroup)group);
            return System.Convert.ToBoolean(__state_7);
        }
        

        // Checks the list with List.Contains rather than looking up mArmyGroupDict by soldier id.
        return mArmyGroupList.Contains(group);
    }

    /// <summary>
    /// 根据兵种id获取军队列表中的兵。
    /// </summary>
    /// <param name="id">兵种Id。</param>
    public ArmyGroup GetArmyGroupBySoldierId(SoldierId id)
    {
        if(LuaInject.HasPatch("Legion", "GetArmyGroupBySoldierId")) {
            object __state_9 = LuaInject.CallPatch("Legion", "GetArmyGroupBySoldierId", (Legion)this,(SoldierId)id);
            return (ArmyGroup )__state_9;
        }
        

        // Returns null when no group has that soldier id.
        if (mArmyGroupDict.ContainsKey(id))
        {
            return mArmyGroupDict[id];
        }
        return null;
    }

    /// <summary>
    /// 根据下标获取军队列表中的兵。
    /// </summary>
    /// <param name="index">下标。</param>
    public ArmyGroup GetArmyGroupByIndex(int index)
    {
        if(LuaInject.HasPatch("Legion", "GetArmyGroupByIndex")) {
            object __state_8 = LuaInject.CallPatch("Legion", "GetArmyGroupByIndex", (Legion)this,(int)index);
            return (ArmyGroup )__state_8;
        }
        

        // An out-of-range index, including a negative one, gives null instead of throwing.
        if (index >= 0 && index < mArmyGroupList.Count)
        {
            return mArmyGroupList[index];
        }
        return null;
    }

    /// <summary>
    /// 设置兵的位置。
    /// </summary>
    /// <param name="armyGroup">兵。</param>
    /// <param name="select">是否选中。</param>
    public bool TrySelectArmyGroup(ArmyGroup armyGroup, bool select, ref int newPos)
    {
        if(LuaInject.HasPatch("Legion", "TrySelectArmyGroup")) {
            // The patch returns a Lua table. Element 1 is the result and elements 2 to 4 are the
            // new argument values, which is how the ref newPos reaches the caller.
            object __state_24 = LuaInject.CallPatch("Legion", "TrySelectArmyGroup", (Legion)this,(ArmyGroup)armyGroup,(bool)select,(int)newPos);
            LuaInterface.LuaTable __state_24_table = __state_24 as LuaInterface.LuaTable;
            armyGroup = (ArmyGroup )__state_24_table[2];
            select = System.Convert.ToBoolean(__state_24_table[3]);
            newPos = System.Convert.ToInt32(__state_24_table[4]);
            return System.Convert.ToBoolean(__state_24_table[1]);
        }
        
        // A group with no entry in mArmyGroupPosDict can be neither selected nor deselected, so
        // ResetSelection must have run after the group was added. Otherwise the result is false
        // and newPos is unchanged.
        if (mArmyGroupPosDict.ContainsKey(armyGroup))
        {
            if (select)
            {
                // Selecting a group that already has a slot is refused.
                if (mArmyGroupPosDict[armyGroup] > 0)
                {
                    return false;
                }

                // Takes the lowest slot from 1 to PK_ARMY_MAX_COUNT that no group holds: with
                // slots 1 and 3 taken, the group gets 2. When every slot is taken the method
                // returns false and nothing changes.
                for (int i = 1; i <= Constant.PK_ARMY_MAX_COUNT; ++i)
                {
                    bool hasEmpty = true;
                    foreach (var item in mArmyGroupPosDict)
                    {
                        if (item.Value == i)
                        {
                            hasEmpty = false;
                            break;
                        }
                    }
                    if (hasEmpty)
                    {
                        mArmyGroupPosDict[armyGroup] = i;
                        newPos = i;
                        if (Event_SelectionChanged != null)
                        {
                            Event_SelectionChanged();
                        }
                        return true;
                    }
                }
                return false;
            }
            else
            {
                if (mArmyGroupPosDict[armyGroup] == 0)
                {
                    return false;
                }

                // Deselecting frees the slot and moves every higher group down one, so slots stay
                // contiguous from 1. For example, A=1, B=2, C=3 with B deselected becomes A=1,
                // B=0, C=2.
                int oldPos = mArmyGroupPosDict[armyGroup];
                mArmyGroupPosDict[armyGroup] = 0;
                newPos = 0;
                
                // Higher groups are collected first and shifted afterwards because a Dictionary
                // cannot be changed while it is being enumerated.
                List<ArmyGroup> larger = new List<ArmyGroup>();
                foreach (var item in mArmyGroupPosDict)
                {
                    if (item.Value > oldPos)
                    {
                        larger.Add(item.Key);
                    }
                }
                for (int i = 0; i < larger.Count; i++)
                {
                    mArmyGroupPosDict[larger[i]]--;
                }


                if (Event_SelectionChanged != null)
                {
                    Event_SelectionChanged();
                }
                return true;
            }
        }
        return false;
    }

    public void ResetSelection(bool needCallAction = true)
    {
        if(LuaInject.HasPatch("Legion", "ResetSelection")) {
            object __state_14 = LuaInject.CallPatch("Legion", "ResetSelection", (Legion)this);
            return;
        }
        
        // Rebuilds pending positions from each group's committed Pos, which drops any uncommitted
        // edits. The ContainsKey check stops a group listed twice from throwing.
        mArmyGroupPosDict.Clear();
        for (int i = 0; i < mArmyGroupList.Count; ++i )
        {
            if(!mArmyGroupPosDict.ContainsKey(mArmyGroupList[i])) {
                mArmyGroupPosDict.Add(mArmyGroupList[i], mArmyGroupList[i].Pos);
            }
        }

        // Passing false rebuilds silently, without recomputing totals or syncing power.
        if(Event_SelectionChanged != null && needCallAction) {
            Event_SelectionChanged();
        }
    }

    public void ApplySelection()
    {
        if(LuaInject.HasPatch("Legion", "ApplySelection")) {
            object __state_15 = LuaInject.CallPatch("Legion", "ApplySelection", (Legion)this);
            return;
        }
        
        // Legion index 11 commits positions locally at once. Every other legion sends
        // mArmyGroupPosDict to the server and changes no Pos until SetArmyGroupPosCallback runs.
        if(LegionIndex != 11) {
            GONetworkManager.SetArmyGroupPos(LegionIndex,mArmyGroupPosDict,SetArmyGroupPosCallback);
        } else {
            // Copying pending values into Pos makes IsPosChanged false. Because both events are
            // subscribed, the totals recompute and the power sync then run once for
            // SelectionChanged and again for LegionApplied.
            foreach (var item in mArmyGroupPosDict)
            {
                item.Key.Pos = item.Value;
            }

            if (Event_SelectionChanged != null)
            {
                Event_SelectionChanged();
            }

            if (Event_LegionApplied != null)
            {
                Event_LegionApplied();
            }
        }
    }

    // Description：玩家改变布阵后，做的回调。
    public void SetArmyGroupPosCallback(SimpleJson.JsonObject data) {
        if(LuaInject.HasPatch("Legion", "SetArmyGroupPosCallback")) {
            object __state_16 = LuaInject.CallPatch("Legion", "SetArmyGroupPosCallback", (Legion)this,(SimpleJson.JsonObject)data);
            return;
        }
        
        // Only a reply whose code equals CODE_OK commits. It copies the map as it is when the
        // reply arrives, including edits made while the request was pending. On any other code Pos
        // stays unchanged, so IsPosChanged stays true.
        int code = System.Convert.ToInt32(data["code"]);
        UnityEngine.Debug.Log("SetArmyGroupPosCallback --------------- with code:" + code + " data:" + data);
        if(code == BaseNetworkManager.CODE_OK) {
            foreach (var item in mArmyGroupPosDict)
            {
                item.Key.Pos = item.Value;
            }

            if (Event_SelectionChanged != null)
            {
                Event_SelectionChanged();
            }

            if(Event_LegionApplied != null) {
                Event_LegionApplied();
            }
        }
        
    }

    /// <summary>
    /// 确认布阵是否有修改。
    /// </summary>
    public bool IsPosChanged()
    {
        if(LuaInject.HasPatch("Legion", "IsPosChanged")) {
            object __state_17 = LuaInject.CallPatch("Legion", "IsPosChanged", (Legion)this);
            return System.Convert.ToBoolean(__state_17);
        }
        

        // True when any pending slot differs from its group's committed Pos; groups missing from
        // the map are not compared.
        foreach (var item in mArmyGroupPosDict)
        {
            if (item.Key.Pos != item.Value)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 获取指定兵的当前位置
    /// </summary>
    public int GetChangedPos(ArmyGroup armyGroup)
    {
        if(LuaInject.HasPatch("Legion", "GetChangedPos")) {
            object __state_18 = LuaInject.CallPatch("Legion", "GetChangedPos", (Legion)this,(ArmyGroup)armyGroup);
            return System.Convert.ToInt32(__state_18);
        }
        

        // A group not in the map reports 0, the same as an unplaced group.
        if (mArmyGroupPosDict.ContainsKey(armyGroup))
        {
            return mArmyGroupPosDict[armyGroup];
        }
        return 0;
    }


    /// <summary>
    /// 判断当前序列是否完成解锁。
    /// </summary>
    public void CkeckUnlockState()
    {
        if(LuaInject.HasPatch("Legion", "CkeckUnlockState")) {
            object __state_19 = LuaInject.CallPatch("Legion", "CkeckUnlockState", (Legion)this);
            return;
        }
        
        // Unlocks when the city's MaxLineup is at least this legion's index; MaxLineup 2 unlocks
        // indexes up to 2. It never sets Unlocked back to false and does nothing while
        // City.CityLevelData is null.
        if (City.CityLevelData != null && City.CityLevelData.MaxLineup >= LegionIndex)
        {
            Unlocked = true;
        }
    }

    public void ComputeTotalSelectedSoldier( Hero hero) {
        if(LuaInject.HasPatch("Legion", "ComputeTotalSelectedSoldier")) {
            object __state_20 = LuaInject.CallPatch("Legion", "ComputeTotalSelectedSoldier", (Legion)this,(Hero)hero);
            return;
        }
        
        // The hero argument is ignored; this only forwards to the parameterless overload.
        ComputeTotalSelectedSoldier();
    }

    public void ComputeTotalSelectedSoldier()
    {
        if(LuaInject.HasPatch("Legion", "ComputeTotalSelectedSoldier")) {
            object __state_21 = LuaInject.CallPatch("Legion", "ComputeTotalSelectedSoldier", (Legion)this);
            return;
        }
        
        int count = 0;
        int fp = 0;

        // A locked legion always totals 0. Otherwise a group counts only if its soldier is
        // unlocked and the group is selected. Each such group adds PopulationCount to the soldier
        // total and FightingPower to the power, so selected groups of 100 and 50 give 150
        // soldiers.
        if (Unlocked){
            for(int i = 0; i < ArmyGroupList.Count; ++i)
            {
                ArmyGroup group = ArmyGroupList[i];
                if (group.Soldier.Unlocked && group.IsSelected)
                {
                    count += group.PopulationCount;
                    fp += group.FightingPower;
                }
            }
        }

        // Totals are stored before the events fire, so the legion listeners and the game-wide
        // power listener read the new values.
        totalSoldierCount = count;
        totalPower = fp;

        if (Event_TotalSelectedSoldierChanged != null)
        {
            Event_TotalSelectedSoldierChanged(this);
        }
        if( GameSystem.Instance.Event_TotalFightPowerChanged != null) {
            GameSystem.Instance.Event_TotalFightPowerChanged();
        }
    }

    public void SyncPowerToServer() {
        if(LuaInject.HasPatch("Legion", "SyncPowerToServer")) {
            object __state_22 = LuaInject.CallPatch("Legion", "SyncPowerToServer", (Legion)this);
            return;
        }
        
        // Sends this legion's power through GameSystem by index; the value sent is whatever
        // ComputeTotalSelectedSoldier has just stored.
        GameSystem.SyncLegionPower(LegionIndex);
    }

    /// <summary>
    /// 计算上阵战力
    /// </summary>
    public void CalculateTotalFightPower()
    {
        if(LuaInject.HasPatch("Legion", "CalculateTotalFightPower")) {
            object __state_25 = LuaInject.CallPatch("Legion", "CalculateTotalFightPower", (Legion)this);
            return;
        }
        
        int fp = 0;


        if (Unlocked){
            for(int i = 0; i < ArmyGroupList.Count; ++i)
            {
                ArmyGroup group = ArmyGroupList[i];
                if (group.Soldier.Unlocked && group.IsSelected)
                {
                    fp += group.PopulationCount;
                }
            }
        }
    }

public string Test(string a) {
        if(LuaInject.HasPatch("Legion", "Test")) {
            object __state_26 = LuaInject.CallPatch("Legion", "Test", (Legion)this,(string)a);
            return __state_26.ToString();
        }
        
        // Logs a fixed warning and returns the argument with a fixed suffix appended.
        UnityEngine.Debug.LogWarning("aaaaaaaaa");
        return a + "gfd";
    }

public void Test66() {
        if(LuaInject.HasPatch("Legion", "Test66")) {
            object __state_27 = LuaInject.CallPatch("Legion", "Test66", (Legion)this);
            return;
        }
        
        UnityEngine.Debug.LogWarning("666");
    }

public string Test22(string b, out int c) {
        if(LuaInject.HasPatch("Legion", "Test22")) {
            // The patch receives only b. Its table supplies the return value at 1, a new b at 2
            // and the out value c at 3.
            object __state_28 = LuaInject.CallPatch("Legion", "Test22", (Legion)this,(string)b);
            LuaInterface.LuaTable __state_28_table = __state_28 as LuaInterface.LuaTable;
            b = __state_28_table[2].ToString();
            c = System.Convert.ToInt32(__state_28_table[3]);
            return __state_28_table[1].ToString();
        }
        
        // Without a patch, c is always 3 and the return value is fixed.
        c = 3;
        UnityEngine.Debug.LogWarning(">> "+b);
        return "faa";
    }

public static void Test44(int ddd) {
        if(LuaInject.HasPatch("Legion", "Test44")) {
            object __state_29 = LuaInject.CallPatch("Legion", "Test44", (int)ddd);
            return;
        }
        
        UnityEngine.Debug.LogWarning(">> "+ddd);
    }

public int TestProp { get {
    
            // Only the getter checks for a patch; the setter just logs the value and stores
            // nothing.
            if(LuaInject.HasPatch("Legion", "TestProp")) {
                object __state_30 = LuaInject.CallPatch("Legion", "TestProp", (Legion)this);
                return System.Convert.ToInt32(__state_30);
            }
            
            UnityEngine.Debug.LogWarning("get value");
            return 22;
        } set {
            UnityEngine.Debug.LogWarning("set value : "+value);
        } }
}// end of class
