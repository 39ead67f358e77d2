/*
 * Holds the activity index table. GetDatas reads the JSON rows once, calls each row's Arrange and
 * keys the rows by ID. GetData loads on first use and returns null for an unknown ID. Each method
 * hands over entirely to a Lua replacement when one is registered for its class and method name.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

[Skip]
public class ActivityIndexData {

	public int ID;
	public string Name;
	public int Status;

	/// <summary>
	/// Without a Lua replacement this does nothing, but the loader still calls it on each row as a
	/// hook.
	/// </summary>
	public void Arrange() {
		if (LuaInject.HasPatch("ActivityIndexData", "Arrange")) {
			LuaInject.CallPatch("ActivityIndexData", "Arrange", new object[]{this});
			return;
		}
	}
}

public class ActivityIndexDatas {
	public Dictionary<int, ActivityIndexData> dict;
	
	public ActivityIndexDatas GetDatas(){
		if (LuaInject.HasPatch("ActivityIndexDatas", "GetDatas")) {
			return (ActivityIndexDatas)LuaInject.CallPatch("ActivityIndexDatas", "GetDatas", new object[]{this});
		}
		if (dict == null){
			string txt = DataManager.LoadTextAsset("Activity/ActivityIndexData");
			JsonFx.Json.JsonReader reader = new JsonFx.Json.JsonReader(txt);
			ActivityIndexData[] datas = reader.Deserialize<ActivityIndexData[]>();
			dict = new Dictionary<int, ActivityIndexData>(datas.Length);
			foreach(ActivityIndexData data in datas){
				data.Arrange();
				// A duplicate ID in the JSON makes Add throw, which stops the load.
				dict.Add (data.ID, data);
			}
		}
		return this;
	}
	
	public ActivityIndexData GetData(int id){
		if (LuaInject.HasPatch("ActivityIndexDatas", "GetData")) {
			return (ActivityIndexData)LuaInject.CallPatch("ActivityIndexDatas", "GetData", new object[]{this, id});
		}
		if (dict == null){
			GetDatas();
		}
		ActivityIndexData data = null;
		dict.TryGetValue(id, out data);
		return data;
	}
}
