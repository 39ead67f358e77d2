/*
 * Reads prop records from the asset at "Goods/ItemData" into a dictionary keyed by ID, once per
 * instance. GetData triggers the load if needed and returns null for an unknown ID. Each method
 * defers to a LuaInject patch when one is registered.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class PropDatas
{
	public Dictionary<int, PropData> dict;
	
	public PropDatas GetDatas()
    {  
		if (LuaInject.HasPatch("PropDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("PropDatas", "GetDatas", this);
			return (PropDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("Goods/ItemData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			PropData[] data = jsonReader.Deserialize<PropData[]>();
			dict = new Dictionary<int, PropData>(data.Length);
			
			foreach (PropData item in data)
				dict.Add(item.ID, item);
		}
		
		return this;
    }
	
    public PropData GetData(int id)
    {
		if (LuaInject.HasPatch("PropDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("PropDatas", "GetData", this, id);
			return (PropData)luaRet;
		}

		if(dict == null)
			GetDatas();
		
		PropData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}

[SkipAttribute]
public class PropData
{
	public int ID;
	public string Name;
	public int Effect;
	public int Value;
	public int Quality;
	public int CityLevel;
	/// <summary>
	/// PickupNum is kept as raw text; nothing here parses it.
	/// </summary>
	public string PickupNum;
	public int PickupWeight;
	public int ActiveUse;
	public string Image;
}
