/*
 * Loads resource records from "Goods/ResourceData" into a dictionary keyed by ID once per
 * instance, calling each record's Arrange before storing it. GetData loads on demand and returns
 * null for a missing ID, and a registered LuaInject patch replaces either method.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class ResourceDatas
{
	public Dictionary<int, ResourceData> dict;
	
	public ResourceDatas GetDatas()
    {  
		if (LuaInject.HasPatch("ResourceDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("ResourceDatas", "GetDatas", this);
			return (ResourceDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("Goods/ResourceData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			ResourceData[] data = jsonReader.Deserialize<ResourceData[]>();
			dict = new Dictionary<int, ResourceData>(data.Length);
			
			foreach(ResourceData item in data)
			{
			    item.Arrange();
				// A repeated ID makes Add throw, and because dict is already non-null, later calls
				// keep the partly filled table.
				dict.Add(item.ID, item);
			}
		}
		
		return this;
    }
	
    public ResourceData GetData(int id)
    {
		if (LuaInject.HasPatch("ResourceDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("ResourceDatas", "GetData", this, id);
			return (ResourceData)luaRet;
		}

		if(dict == null)
			GetDatas();
		
		ResourceData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}
