/*
 * Loads city level-up rewards from JSON once and keys them by Level. Each row stores up to four
 * rewards as numbered columns. Arrange runs on every row during the load and copies the used slots
 * into three parallel lists, so index i of RewardIdList, RewardTypeList and RewardCountList
 * together describe one reward. GetData loads on its first call and returns null for a level that
 * is not in the table. A registered Lua replacement takes over any of these methods.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

[Skip]
public class CityLevelUpRewardData {

	public int Level;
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

	/// <summary>
	/// Arrange adds to this list and the two below together, so all three keep the same length and
	/// ordering.
	/// </summary>
	public List<int> RewardIdList = new List<int>();
	public List<int> RewardTypeList = new List<int>();
	public List<int> RewardCountList = new List<int>();

	public void Arrange() {
		if (LuaInject.HasPatch("CityLevelUpRewardData", "Arrange")) {
			LuaInject.CallPatch("CityLevelUpRewardData", "Arrange", new object[]{this});
			return;
		}
		// The empty check stops a repeat call from duplicating the entries.
		if (RewardIdList.Count == 0) {
			
			// A reward id of 0 marks an empty slot. With Reward1 = 0 and Reward2 = 12, index 0 of
			// each list holds slot 2's id, type and count.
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
		}
	}
}

public class CityLevelUpRewardDatas {
	public Dictionary<int, CityLevelUpRewardData> dict;
	
	public CityLevelUpRewardDatas GetDatas(){
		if (LuaInject.HasPatch("CityLevelUpRewardDatas", "GetDatas")) {
			return (CityLevelUpRewardDatas)LuaInject.CallPatch("CityLevelUpRewardDatas", "GetDatas", new object[]{this});
		}
		if (dict == null){
			string txt = DataManager.LoadTextAsset("Activity/CityLevelUpRewardData");
			JsonFx.Json.JsonReader reader = new JsonFx.Json.JsonReader(txt);
			CityLevelUpRewardData[] datas = reader.Deserialize<CityLevelUpRewardData[]>();
			dict = new Dictionary<int, CityLevelUpRewardData>(datas.Length);
			foreach(CityLevelUpRewardData data in datas){
				data.Arrange();
				// A repeated Level makes Add throw and stops the load.
				dict.Add (data.Level, data);
			}
		}
		return this;
	}
	
	public CityLevelUpRewardData GetData(int level){
		if (LuaInject.HasPatch("CityLevelUpRewardDatas", "GetData")) {
			return (CityLevelUpRewardData)LuaInject.CallPatch("CityLevelUpRewardDatas", "GetData", new object[]{this, level});
		}
		if (dict == null){
			GetDatas();
		}
		CityLevelUpRewardData data = null;
		// A level with no row leaves data null.
		dict.TryGetValue(level, out data);
		return data;
	}
}
