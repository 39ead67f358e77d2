/*
 * Loads event records from the "Manor/ManorEventData" asset into a dictionary keyed by ID on the
 * first GetDatas call and keeps it for later calls. GetData loads on demand and returns null for
 * an unknown ID, while a registered LuaInject patch replaces either method outright.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class EventDatas
{
	public Dictionary<int, EventData> dict;
	
	public EventDatas GetDatas()
    {  
		if (LuaInject.HasPatch("EventDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("EventDatas", "GetDatas", this);
			return (EventDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("Manor/ManorEventData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			EventData[] data = jsonReader.Deserialize<EventData[]>();
			dict = new Dictionary<int, EventData>(data.Length);
			
			foreach(EventData item in data)
				dict.Add(item.ID, item);
		}
		
		return this;
    }
	
    public EventData GetData(int id)
    {
		if (LuaInject.HasPatch("EventDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("EventDatas", "GetData", this, id);
			return (EventData)luaRet;
		}

		if(dict == null)
			GetDatas();
		
		EventData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}

[SkipAttribute]
public class EventData
{
	public int ID;
	public string Name;
	public int Event;
	public int CityLevel;
	public int Weight;
}
