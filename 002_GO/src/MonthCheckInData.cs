/*
 * Loads monthly check-in rows into a two-level table, keyed first by month and then by day.
 * GetDatas creates months 1 to 12 in advance, so a month with no rows still has an empty inner
 * table, and then files each row under its Month and Day. GetData does not load on demand, so
 * GetDatas must have run before it is called. Both methods hand over to a Lua replacement when one
 * is registered.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

[Skip]
public class MonthCheckInData {
	public int Month;
	public int Day;
	public int Reward1Type;
	public int Reward1;
	public int Reward1Count;
	public int VIPDouble;
}

public class MonthCheckInDatas{

	public Dictionary<int, Dictionary<int,MonthCheckInData>> dict;

	public MonthCheckInDatas GetDatas(){
		if (LuaInject.HasPatch("MonthCheckInDatas", "GetDatas")) {
			return (MonthCheckInDatas)LuaInject.CallPatch("MonthCheckInDatas", "GetDatas", new object[]{this});
		}
		if (dict == null){
			string txt = DataManager.LoadTextAsset("Activity/MonthCheckInData");
			JsonFx.Json.JsonReader reader = new JsonFx.Json.JsonReader(txt);
			MonthCheckInData[] datas = reader.Deserialize<MonthCheckInData[]>();
			dict = new Dictionary<int, Dictionary<int,MonthCheckInData>>(12);
			for (int i = 1; i <= 12; i++) {
					dict.Add(i, new Dictionary<int,MonthCheckInData>());
			}
			foreach(MonthCheckInData data in datas){
				// A Month outside 1 to 12 throws KeyNotFoundException, and a repeated Day within
				// one month makes Add throw.
				dict[data.Month].Add(data.Day,data);
			}
		}
		return this;
	}
	
	public MonthCheckInData GetData(int month,int day){
		if (LuaInject.HasPatch("MonthCheckInDatas", "GetData")) {
			return (MonthCheckInData)LuaInject.CallPatch("MonthCheckInDatas", "GetData", new object[]{this, month, day});
		}
		MonthCheckInData data = null;
		Dictionary<int, MonthCheckInData> monthDict = null;
		// A month or day that is not in the table makes the method return null.
		dict.TryGetValue(month, out monthDict);
		if(monthDict != null)
			monthDict.TryGetValue(day, out data);
		return data;
	}

}
