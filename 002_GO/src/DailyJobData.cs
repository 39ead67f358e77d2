/*
 * Reads the daily job table from JSON on first need and keys each job by JobId. During the load,
 * Arrange copies each job's filled reward slots, out of four numbered column groups, into three
 * index-aligned lists for id, type and count. GetData calls GetDatas when nothing is loaded yet
 * and returns null for an unknown id. If a Lua replacement is registered for a class and method,
 * it runs instead of the C# body.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

[Skip]
public class DailyJobData {

	public int JobId;
	public int JobType;
	public string JobContent;
	public int JobNum;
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
	/// Entry i here matches entry i of RewardTypeList and RewardCountList, because Arrange appends
	/// to all three in one step.
	/// </summary>
	public List<int> RewardIdList = new List<int>();
	public List<int> RewardTypeList = new List<int>();
	public List<int> RewardCountList = new List<int>();

	public void Arrange() {
		if (LuaInject.HasPatch("DailyJobData", "Arrange")) {
			LuaInject.CallPatch("DailyJobData", "Arrange", new object[]{this});
			return;
		}
		// Arrange is only allowed to fill the lists once, and this check is what keeps a repeat
		// call from adding duplicates.
		if (RewardIdList.Count == 0) {
			
			// A slot whose reward id is 0 is skipped, so Reward1 = 5, Reward2 = 0, Reward3 = 8
			// produces two entries, 5 and 8, in that order.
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

public class DailyJobDatas {
	public Dictionary<int, DailyJobData> dict;
	
	public DailyJobDatas GetDatas(){
		if (LuaInject.HasPatch("DailyJobDatas", "GetDatas")) {
			return (DailyJobDatas)LuaInject.CallPatch("DailyJobDatas", "GetDatas", new object[]{this});
		}
		if (dict == null){
			string txt = DataManager.LoadTextAsset("Activity/DailyJobData");
			JsonFx.Json.JsonReader reader = new JsonFx.Json.JsonReader(txt);
			DailyJobData[] datas = reader.Deserialize<DailyJobData[]>();
			dict = new Dictionary<int, DailyJobData>(datas.Length);
			foreach(DailyJobData data in datas){
				data.Arrange();
				// Each JobId must be unique, because Add throws on a duplicate key.
				dict.Add (data.JobId, data);
			}
		}
		return this;
	}
	
	public DailyJobData GetData(int id){
		if (LuaInject.HasPatch("DailyJobDatas", "GetData")) {
			return (DailyJobData)LuaInject.CallPatch("DailyJobDatas", "GetData", new object[]{this, id});
		}
		if (dict == null){
			GetDatas();
		}
		DailyJobData data = null;
		// TryGetValue leaves data null when the id is missing.
		dict.TryGetValue(id, out data);
		return data;
	}
}
