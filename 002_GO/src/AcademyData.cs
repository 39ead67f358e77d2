/*
 * Loads the academy table from JSON once, turns each row's three numbered cost columns into a
 * list, and indexes the rows by AcademyLevel. Callers reach a row through AcademyDatas.GetData,
 * which triggers the one-time load through GetDatas, and the load runs each row's Arrange before
 * storing it. Every method first checks for a Lua replacement registered under its class and
 * method name and, if one exists, returns that result instead of running the C# body.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

[Skip]
public class AcademyData {
	public int AcademyLevel;
	public int ResearchType;
	public int Soldier;
	public int SoldierTransfer;
	public int MaxLevel;
	public int ResearchValue;
	public int ConsumeResource1;
	public int ConsumeResourceCount1;
	public int ConsumeResource2;
	public int ConsumeResourceCount2;
	public int ConsumeResource3;
	public int ConsumeResourceCount3;
	public int ResearchTime;
	public int Warbook;

	/// <summary>
	/// Filled only by Arrange, with one pair per nonzero ConsumeResource slot, in slot order 1 to
	/// 3.
	/// </summary>
	public List<Pair<int, int>> ConsumeResourceList = new List<Pair<int, int>>(3);

	public void Arrange() {
		if (LuaInject.HasPatch("AcademyData", "Arrange")) {
			LuaInject.CallPatch("AcademyData", "Arrange", new object[]{this});
			return;
		}
		// The empty check stops a second call from appending the same costs again.
		if (ConsumeResourceList.Count == 0) {
			// A resource id of 0 marks an unused slot, so ids 0, 7, 9 give two pairs: (7,
			// ConsumeResourceCount2) and (9, ConsumeResourceCount3).
			if (ConsumeResource1 != 0){
				ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource1, ConsumeResourceCount1));
			}
			if (ConsumeResource2 != 0){
				ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource2, ConsumeResourceCount2));
			}
			if (ConsumeResource3 != 0){
				ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource3, ConsumeResourceCount3));
			}
		}
	}
}

public class AcademyDatas {
	public Dictionary<int, AcademyData> dict;
	
	public AcademyDatas GetDatas(){
		if (LuaInject.HasPatch("AcademyDatas", "GetDatas")) {
			return (AcademyDatas)LuaInject.CallPatch("AcademyDatas", "GetDatas", new object[]{this});
		}
		if (dict == null){
			string txt = DataManager.LoadTextAsset("AcademyData");
			JsonFx.Json.JsonReader reader = new JsonFx.Json.JsonReader(txt);
			AcademyData[] datas = reader.Deserialize<AcademyData[]>();
			dict = new Dictionary<int, AcademyData>(datas.Length);
			foreach(AcademyData data in datas){
				data.Arrange();
				// Add throws on a repeated AcademyLevel, so each level must appear only once in
				// the JSON.
				dict.Add(data.AcademyLevel, data);
			}
		}
		return this;
	}
	
	public AcademyData GetData(int id){
		if (LuaInject.HasPatch("AcademyDatas", "GetData")) {
			return (AcademyData)LuaInject.CallPatch("AcademyDatas", "GetData", new object[]{this, id});
		}
		// The first lookup triggers the load, so callers need not call GetDatas themselves.
		if (dict == null){
			GetDatas();
		}
		AcademyData data = null;
		// A level missing from the table leaves data null, so the caller gets null instead of an
		// exception.
		dict.TryGetValue(id, out data);
		return data;
	}
}
