/*
 * Loads pass records from a JSON asset and indexes them by ID and by each of the two states a pass
 * links. The per-state index is kept both as a map of passes and as a list of pass IDs. GetDatas
 * builds all three structures in one pass over the data. Every getter loads on first use and
 * returns null for an unknown key, and LuaInject patches replace any method for which one is
 * registered.
 */
using System.Collections.Generic;

public class PassDatas
{
	public Dictionary<int, PassData> dict;
	/// <summary>
	/// Maps a state id to the passes touching that state; each pass sits under both State1 and
	/// State2.
	/// </summary>
	public Dictionary<int, Dictionary<int, PassData>> statePassDatas;
	/// <summary>
	/// Same grouping as statePassDatas, but as ID lists in data order.
	/// </summary>
	public Dictionary<int, List<int>> statePassIdList;
	
	public PassDatas GetDatas()
	{
        if (LuaInject.HasPatch("PassDatas", "GetDatas"))
        {
            object rt = LuaInject.CallPatch("PassDatas", "GetDatas", new object[] { this });
            return (PassDatas)rt;
        }
        
        if (dict == null)
		{
		    string text = DataManager.LoadTextAsset("Siege/PassData");
		    JsonFx.Json.JsonReader jsonReader = new JsonFx.Json.JsonReader(text);
		    PassData[] ds = jsonReader.Deserialize<PassData[]>();
		    dict = new Dictionary<int, PassData>(ds.Length);
			statePassDatas = new Dictionary<int, Dictionary<int, PassData>>(12);
			statePassIdList = new Dictionary<int, List<int>>(12);
			
		    foreach (PassData d in ds)
		    {
		        // A duplicate pass ID throws here, before any state index is touched.
		        dict.Add(d.ID, d);
				
				if (!statePassDatas.ContainsKey(d.State1))
				{
					statePassDatas.Add(d.State1, new Dictionary<int, PassData>());
				}
				// If State1 equals State2, the second Add below repeats the same key in the same
				// inner map, and Dictionary.Add throws.
				statePassDatas[d.State1].Add(d.ID, d);
				
				if (!statePassDatas.ContainsKey(d.State2))
				{
					statePassDatas.Add(d.State2, new Dictionary<int, PassData>());
				}
				statePassDatas[d.State2].Add(d.ID, d);
				
				if (!statePassIdList.ContainsKey(d.State1))
				{
					statePassIdList.Add(d.State1, new List<int>());
				}
				statePassIdList[d.State1].Add(d.ID);
				
				if (!statePassIdList.ContainsKey(d.State2))
				{
					statePassIdList.Add(d.State2, new List<int>());
				}
				statePassIdList[d.State2].Add(d.ID);
		    }
		}
		return this;
	}
	
	public List<int> GetStatePassIdList(int stateId)
	{
        if (LuaInject.HasPatch("PassDatas", "GetStatePassIdList"))
        {
            object rt = LuaInject.CallPatch("PassDatas", "GetStatePassIdList", new object[] { this, stateId });
            return (List<int>)rt;
        }
        
        if (dict == null)
		{
			GetDatas();
		}
		List<int> list = null;
		statePassIdList.TryGetValue(stateId, out list);
		return list;
	}
	
	public Dictionary<int, PassData> GetStateDatas(int stateId)
	{
        if (LuaInject.HasPatch("PassDatas", "GetStateDatas"))
        {
            object rt = LuaInject.CallPatch("PassDatas", "GetStateDatas", new object[] { this, stateId });
            return (Dictionary<int, PassData>)rt;
        }
        
        if (dict == null)
		{
			GetDatas();
		}
		Dictionary<int, PassData> list = null;
		statePassDatas.TryGetValue(stateId, out list);
		return list;
	}
	
	public PassData GetData(int id)
	{
        if (LuaInject.HasPatch("PassDatas", "GetData"))
        {
            object rt = LuaInject.CallPatch("PassDatas", "GetData", new object[] { this, id });
            return (PassData)rt;
        }
        
        if (dict == null)
		{
			GetDatas();
		}
		PassData d = null;
		dict.TryGetValue(id, out d);
		return d;
	}
}

[Beebyte.Obfuscator.Skip]
public class PassData
{
	public int ID;
	public int Direction;  //0:N 1:E 2:S 3:W
	public int State1;
	public int State2;
}
