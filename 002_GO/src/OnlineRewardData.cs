/*
 * Loads the online reward table from JSON once and keys each row by ID. Arrange runs on every row
 * as it is loaded. It copies up to four numbered rewards into index-aligned id, type and count
 * lists, and it copies a nonzero Day into DayList. GetData loads the table on its first call and
 * returns null for an unknown ID. A Lua replacement registered for a class and method runs instead
 * of that method's C# body.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

[Skip]
public class OnlineRewardData {

	public int ID;
	public int OnlineSecond;
	public int Reward1Type;
	public int Reward1;
	public int Reward1Count;
	public int Reward2Type;
	public int Reward2;
	public int Reward2Count;
	public int Reward3Type;
	public int Reward3;
	public int Reward3Count;
	public int Reward4Type;
	public int Reward4;
	public int Reward4Count;
	public int Day;

	/// <summary>
	/// Arrange appends to this list and the next two together, so index i in all three describes
	/// the same reward.
	/// </summary>
	public List<int> RewardIdList = new List<int>();
	public List<int> RewardTypeList = new List<int>();
	public List<int> RewardCountList = new List<int>();
	/// <summary>
	/// Holds at most one value: Day, when Day is nonzero.
	/// </summary>
	public List<int> DayList = new List<int>();

	public void Arrange() {
        if (LuaInject.HasPatch("OnlineRewardData", "Arrange"))
        {
            LuaInject.CallPatch("OnlineRewardData", "Arrange", new object[] { this });
            return;
        }
        
		// Filling only while the list is empty keeps a repeat Arrange call from duplicating
		// entries, but only for rows that have at least one reward.
		if (RewardIdList.Count == 0) {
			
			// Reward id 0 marks an empty slot. For example, only Reward3 set gives one entry at
			// index 0 in each list.
			if(Reward1 != 0){
				RewardIdList.Add(Reward1);
				RewardTypeList.Add(Reward1Type);
				RewardCountList.Add(Reward1Count);
			}
			if(Reward2 != 0){
				RewardIdList.Add(Reward2);
				RewardTypeList.Add(Reward2Type);
				RewardCountList.Add(Reward2Count);
			}
			if(Reward3 != 0){
				RewardIdList.Add(Reward3);
				RewardTypeList.Add(Reward3Type);
				RewardCountList.Add(Reward3Count);
			}
			if(Reward4 != 0){
				RewardIdList.Add(Reward4);
				RewardTypeList.Add(Reward4Type);
				RewardCountList.Add(Reward4Count);
			}
			// Day 0 leaves DayList empty, while Day 3 gives [3].
			if(Day != 0){
				DayList.Add(Day);
			}
		}
	}
}

public class OnlineRewardDatas {
	public Dictionary<int, OnlineRewardData> dict;
	
	public OnlineRewardDatas GetDatas(){
		if (LuaInject.HasPatch("OnlineRewardDatas", "GetDatas")) {
			return (OnlineRewardDatas)LuaInject.CallPatch("OnlineRewardDatas", "GetDatas", new object[]{this});
		}
		if (dict == null){
			string txt = DataManager.LoadTextAsset("Activity/OnlineRewardData");
			JsonFx.Json.JsonReader reader = new JsonFx.Json.JsonReader(txt);
			OnlineRewardData[] datas = reader.Deserialize<OnlineRewardData[]>();
			dict = new Dictionary<int, OnlineRewardData>(datas.Length);
			foreach(OnlineRewardData data in datas){
				data.Arrange();
				// A duplicate ID makes Add throw and stops the load.
				dict.Add (data.ID, data);
			}
		}
		return this;
	}
	
	public OnlineRewardData GetData(int id){
		if (LuaInject.HasPatch("OnlineRewardDatas", "GetData")) {
			return (OnlineRewardData)LuaInject.CallPatch("OnlineRewardDatas", "GetData", new object[]{this, id});
		}
		if (dict == null){
			GetDatas();
		}
		OnlineRewardData data = null;
		// An ID with no row leaves data null.
		dict.TryGetValue(id, out data);
		return data;
	}
}
