/*
 * Loads family level records from "Family/FamilyLevelData" once per instance into a dictionary
 * keyed by FamilyLevel rather than by an ID field. GetData therefore takes a level number and
 * returns null when that level is absent. A registered LuaInject patch replaces either method.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class FamilyLevelDatas
{
	public Dictionary<int, FamilyLevelData> dict;
	
	public FamilyLevelDatas GetDatas()
    {  
		if (LuaInject.HasPatch("FamilyLevelDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("FamilyLevelDatas", "GetDatas", this);
			return (FamilyLevelDatas)luaRet;
		}

	    if(dict == null)
        {
			string dataStr = DataManager.LoadTextAsset("Family/FamilyLevelData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			FamilyLevelData[] data = jsonReader.Deserialize<FamilyLevelData[]>();
			dict = new Dictionary<int, FamilyLevelData>(data.Length);
			
			foreach(FamilyLevelData item in data)
			    dict.Add(item.FamilyLevel, item);
		}
		
		return this;
    }
	
    public FamilyLevelData GetData(int id)
    {
		if (LuaInject.HasPatch("FamilyLevelDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("FamilyLevelDatas", "GetData", this, id);
			return (FamilyLevelData)luaRet;
		}

		if(dict == null)
		    GetDatas();
		
		FamilyLevelData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}

[SkipAttribute]
public class FamilyLevelData
{
	public int FamilyLevel;
	public int ActiveValue;
	public int MemberLimit;
}
