/*
 * Loads the month card group purchase table from JSON once, keyed by ID. Every row carries four
 * numbered reward slots. Arrange runs on each row before it is stored and turns the filled slots
 * into three lists that line up by index: reward id, type and count. GetData triggers the load on
 * its first use and returns null when the ID is absent. When a Lua replacement is registered for a
 * class and method, it runs instead of the C# code.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

[Skip]
public class MonthCardGroupPurchaseData {

	public int ID;
	public int Number;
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
	/// Kept parallel with RewardTypeList and RewardCountList, because Arrange appends to all three
	/// for each used slot.
	/// </summary>
	public List<int> RewardIdList = new List<int>();
	public List<int> RewardTypeList = new List<int>();
	public List<int> RewardCountList = new List<int>();

	public void Arrange() {
		if (LuaInject.HasPatch("MonthCardGroupPurchaseData", "Arrange")) {
			LuaInject.CallPatch("MonthCardGroupPurchaseData", "Arrange", new object[]{this});
			return;
		}
		// Arrange fills the lists only once, and this empty check is what prevents a repeat call
		// from duplicating them.
		if (RewardIdList.Count == 0) {
			
			// A slot with reward id 0 is treated as empty. With Reward1 = 4, Reward2 = 0, Reward3
			// = 9 and Reward4 = 0, the lists hold two entries, for 4 and 9.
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

public class MonthCardGroupPurchaseDatas {
	public Dictionary<int, MonthCardGroupPurchaseData> dict;
	
	public MonthCardGroupPurchaseDatas GetDatas(){
		if (LuaInject.HasPatch("MonthCardGroupPurchaseDatas", "GetDatas")) {
			return (MonthCardGroupPurchaseDatas)LuaInject.CallPatch("MonthCardGroupPurchaseDatas", "GetDatas", new object[]{this});
		}
		if (dict == null){
			string txt = DataManager.LoadTextAsset("Activity/MonthCardGroupPurchaseData");
			JsonFx.Json.JsonReader reader = new JsonFx.Json.JsonReader(txt);
			MonthCardGroupPurchaseData[] datas = reader.Deserialize<MonthCardGroupPurchaseData[]>();
			dict = new Dictionary<int, MonthCardGroupPurchaseData>(datas.Length);
			foreach(MonthCardGroupPurchaseData data in datas){
				data.Arrange();
				// A repeated ID makes Add throw and stops the load.
				dict.Add (data.ID, data);
			}
		}
		return this;
	}
	
	public MonthCardGroupPurchaseData GetData(int id){
		if (LuaInject.HasPatch("MonthCardGroupPurchaseDatas", "GetData")) {
			return (MonthCardGroupPurchaseData)LuaInject.CallPatch("MonthCardGroupPurchaseDatas", "GetData", new object[]{this, id});
		}
		// Only the first lookup pays for reading and parsing the table.
		if (dict == null){
			GetDatas();
		}
		MonthCardGroupPurchaseData data = null;
		// A missing ID leaves data null, so callers must check for null.
		dict.TryGetValue(id, out data);
		return data;
	}
}
