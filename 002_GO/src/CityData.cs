/*
 * Builds the city table from a JSON asset, plus a second index that groups cities by state. A city
 * listed under two states appears once per state, each time with that state's map position.
 * GetDatas has Arrange parse each city's underscore-joined state and position strings, then fills
 * both maps. The other lookups load on first use by checking dict, and each method runs a
 * LuaInject patch instead when one is registered for it.
 */
using System.Collections.Generic;
using System;

public class CityDatas
{
	public Dictionary<int, CityData> dict;
	public Dictionary<int, Dictionary<int, CityData>> stateCityDatas;
	
	public CityDatas GetDatas()
	{
        if (LuaInject.HasPatch("CityDatas", "GetDatas"))
        {
            object rt = LuaInject.CallPatch("CityDatas", "GetDatas", new object[] { this });
            return (CityDatas)rt;
        }
        
        if (dict == null)
		{
		    string text = DataManager.LoadTextAsset("Siege/CityData");
		    JsonFx.Json.JsonReader jsonReader = new JsonFx.Json.JsonReader(text);
		    CityData[] ds = jsonReader.Deserialize<CityData[]>();
		    dict = new Dictionary<int, CityData>(ds.Length);
			// Per-state index from state id to a map of city ID to the CityData placed in that
			// state.
			stateCityDatas = new Dictionary<int, Dictionary<int, CityData>>(12);

		    foreach (CityData d in ds)
		    {
		        d.Arrange();
		        dict.Add(d.ID, d);
				
				CityData c;
				// Pass 0 registers the original object under its first state. Pass 1 runs only
				// when a second state is set, and it uses a shallow copy so the two entries can
				// hold different stateId, siteId, row and column. The copy shares the states and
				// localYXs arrays with the original.
				for (int i = 0; i < 2; i++) 
				{
					if (i == 0) 
					{
						c = d;
					} 
					else if (d.states[1] > 0) 
					{
						c = d.Clone ();
					} 
					else 
					{
						break;
					}
					
					c.stateId = c.states[i];
					c.siteId = GridMapModel.SiteIDServerToClient(c.localYXs[i]);
					// Row and column are split from the client site id; for example, 1205 gives
					// row 12 and column 5.
					c.row = c.siteId / 100;
					c.column = c.siteId % 100;
					
					if (stateCityDatas.ContainsKey(c.stateId)) 
					{
						stateCityDatas[c.stateId].Add(c.ID, c);
					}
					else
					{
						stateCityDatas.Add (c.stateId, new Dictionary<int, CityData>());
						stateCityDatas[c.stateId].Add(c.ID, c);
					}
				}
		    }
		}
		return this;
	}
	
	public CityData GetData(int cityId)
	{
        if (LuaInject.HasPatch("CityDatas", "GetData"))
        {
            object rt = LuaInject.CallPatch("CityDatas", "GetData", new object[] { this, cityId });
            return (CityData)rt;
        }
        
        if (dict == null)
		{
			GetDatas();
		}
		CityData d = null;
		dict.TryGetValue(cityId, out d);
		return d;
	}
	
	public Dictionary<int, CityData> GetStateCityDatas(int stateId)
	{
        if (LuaInject.HasPatch("CityDatas", "GetStateCityDatas"))
        {
            object rt = LuaInject.CallPatch("CityDatas", "GetStateCityDatas", new object[] { this, stateId });
            return (Dictionary<int, CityData>)rt;
        }
        
        if (dict == null)
		{
			GetDatas();
		}
		
		if (stateCityDatas.ContainsKey (stateId))
		{
			return stateCityDatas[stateId];
		}
		// Returns null, not an empty map, for a state with no cities.
		return null;
	}
	
	public int GetCityId(int stateId, int siteId)
	{
        if (LuaInject.HasPatch("CityDatas", "GetCityId"))
        {
            object rt = LuaInject.CallPatch("CityDatas", "GetCityId", new object[] { this, stateId, siteId });
            return Convert.ToInt32(rt);
        }
        
        if (dict == null)
		{
			GetDatas();
		}
		
        if (stateCityDatas.ContainsKey (stateId))
		{
			// This local map shadows the dict field. The scan is linear over the state's cities
			// and returns the first one whose site matches, or 0 when none does.
			Dictionary<int, CityData> dict = stateCityDatas[stateId];
			foreach (CityData d in dict.Values)
			{
				if (d.siteId == siteId)
				{
					return d.ID;
				}
			}
		}
		return 0;
	}
}

[Beebyte.Obfuscator.Skip]
public class CityData
{
	public int ID;
	public string Name;
	public string StateStr;
	public int CityType;
	public string LocalYXStr;
	public int TeamMaxNum;
	public int Homeplace;
	public int Belong;
	public int Satrap;
	public string SatrapName;
	
	public int Reward1Type;
	public int Reward1ID;
	public int Reward1Num;
	public string Reward1Name;
	
	public int Reward2Type;
	public int Reward2ID;
	public int Reward2Num;
	public string Reward2Name;
	
	public int[] states = new int[2];
	public int[] localYXs = new int[2];
	
	public int stateId;
	public int row;
	public int column;
	public int siteId;
	
	/// <summary>
	/// Shallow copy through MemberwiseClone, so array fields are shared rather than duplicated.
	/// </summary>
	public CityData Clone()
	{
        if (LuaInject.HasPatch("CityData", "Clone"))
        {
            object rt = LuaInject.CallPatch("CityData", "Clone", new object[] { this });
            return (CityData)rt;
        }
        
        return this.MemberwiseClone () as CityData;
	}
	
	public void Arrange()
	{
        if (LuaInject.HasPatch("CityData", "Arrange"))
        {
            LuaInject.CallPatch("CityData", "Arrange", new object[] { this });
            return;
        }
        
        // StateStr and LocalYXStr hold one or two underscore-separated integers. "4_9" gives
        // states {4, 9}, while "4" leaves states[1] at 0, which GetDatas reads as no second state.
        string[] strArr = StateStr.Split('_');
		states[0]=Convert.ToInt32(strArr[0]);
		if (strArr.Length > 1)
		{
			states[1] = Convert.ToInt32(strArr[1]);
		}
		
		strArr = LocalYXStr.Split('_');
		localYXs[0] = Convert.ToInt32(strArr[0]);
		if (strArr.Length > 1)
		{
			localYXs[1] = Convert.ToInt32(strArr[1]);
		}
	} 
}
