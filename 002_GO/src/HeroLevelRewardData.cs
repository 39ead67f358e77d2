/*
 * Loads hero level rewards from JSON once, keyed by ID. Arrange runs on each row during the load.
 * It collects up to four rewards into index-aligned id, type and count lists, and it parses the
 * comma-separated Hero column into HeroIdList. GetData loads the table on its first call and
 * returns null for an id that is not present. Any of these methods is replaced wholesale by a Lua
 * override when one is registered for its class and method name.
 */
using System;
using System.Collections.Generic;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

[Skip]
public class HeroLevelRewardData {

	public int ID;
	public string Hero;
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

	public List<int> RewardIdList = new List<int>();
	public List<int> RewardTypeList = new List<int>();
	public List<int> RewardCountList = new List<int>();
	/// <summary>
	/// Filled from the Hero column, with one integer per comma-separated entry, in the same order.
	/// </summary>
	public List<int> HeroIdList = new List<int>();

	public void Arrange() {
		if (LuaInject.HasPatch("HeroLevelRewardData", "Arrange")) {
			LuaInject.CallPatch("HeroLevelRewardData", "Arrange", new object[]{this});
			return;
		}
		// The guard tests only RewardIdList, so it prevents HeroIdList from growing on a repeat
		// call only when the row has at least one reward.
		if (RewardIdList.Count == 0) {
			
			// A zero reward id leaves that slot out of all three lists, which keeps them the same
			// length.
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
			// Hero must be a non-null string of integers separated by commas. "3,7" gives [3, 7],
			// while an empty or non-numeric entry, as in "3,,7", makes Convert.ToInt32 throw a
			// FormatException and stops the load.
			string[] strs = Hero.Split(',');
			for(int i = 0; i < strs.Length; i ++){
				HeroIdList.Add(Convert.ToInt32(strs[i]));
			}
		}
	}
}

public class HeroLevelRewardDatas {
	public Dictionary<int, HeroLevelRewardData> dict;
	
	public HeroLevelRewardDatas GetDatas(){
		if (LuaInject.HasPatch("HeroLevelRewardDatas", "GetDatas")) {
			return (HeroLevelRewardDatas)LuaInject.CallPatch("HeroLevelRewardDatas", "GetDatas", new object[]{this});
		}
		if (dict == null){
			string txt = DataManager.LoadTextAsset("Activity/HeroLevelRewardData");
			JsonFx.Json.JsonReader reader = new JsonFx.Json.JsonReader(txt);
			HeroLevelRewardData[] datas = reader.Deserialize<HeroLevelRewardData[]>();
			dict = new Dictionary<int, HeroLevelRewardData>(datas.Length);
			foreach(HeroLevelRewardData data in datas){
				data.Arrange();
				// A duplicate ID makes Add throw.
				dict.Add (data.ID, data);
			}
		}
		return this;
	}
	
	public HeroLevelRewardData GetData(int id){
		if (LuaInject.HasPatch("HeroLevelRewardDatas", "GetData")) {
			return (HeroLevelRewardData)LuaInject.CallPatch("HeroLevelRewardDatas", "GetData", new object[]{this, id});
		}
		if (dict == null){
			GetDatas();
		}
		HeroLevelRewardData data = null;
		// An unknown id yields null.
		dict.TryGetValue(id, out data);
		return data;
	}
}
