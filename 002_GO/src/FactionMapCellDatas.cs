/*
 * Loads the cell list for one battle map from "Faction/FactionMapCellData_{battleID}", derives
 * each cell's row and column from its ID, and keeps the first cell seen for each ID. The
 * dictionary is filled only once, so an instance holds one battle's cells, and a later GetDatas
 * with another battleID returns the same data.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class FactionMapCellDatas
{
	public Dictionary<int, FactionMapCellData> dict;
	
	public FactionMapCellDatas GetDatas(int battleID)
    {  
		if (LuaInject.HasPatch("FactionMapCellDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("FactionMapCellDatas", "GetDatas", this, battleID);
			return (FactionMapCellDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset(string.Format("Faction/FactionMapCellData_{0}", battleID));
			
			JsonReader jsonReader = new JsonReader(dataStr);
			FactionMapCellData[] data = jsonReader.Deserialize<FactionMapCellData[]>();
			dict = new Dictionary<int, FactionMapCellData>(data.Length);
			
			foreach(FactionMapCellData item in data)
			{
				item.Arrange();
				if(!dict.ContainsKey(item.ID))
					dict.Add(item.ID, item);
				else
					Debug.LogWarning("..............FactionMapCellData:  duplicate data " + item.ID);
			}
		}
		
		return this;
    }
	
    public FactionMapCellData GetData(int siteId)
    {  
		if (LuaInject.HasPatch("FactionMapCellDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("FactionMapCellDatas", "GetData", this, siteId);
			return (FactionMapCellData)luaRet;
		}

		// Reads dict without loading it, so GetDatas(battleID) must have run first.
		return dict.ContainsKey(siteId)? dict[siteId] : null;
	}
}

[SkipAttribute]
public class FactionMapCellData
{
	public int ID;
	public string NameLocKey;
	public string Name;
	public int Side;
	public int row;
	public int column;
	
	public void Arrange()
	{
		if (LuaInject.HasPatch("FactionMapCellData", "Arrange")) {
			object luaRet = LuaInject.CallPatch("FactionMapCellData", "Arrange", this);
			return;
		}

		// The ID packs a one-based row and column as row*100+column, so ID 305 gives row 2 and
		// column 4. Negative results are clamped to 0, so ID 5 lands on row 0.
		row = ID / 100 - 1;
		if (row < 0)
			row = 0;
		column = ID % 100 - 1;
		if (column < 0)
			column = 0;
	}
}
