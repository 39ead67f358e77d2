/*
 * Loads piece records from "Goods/PieceData" into a dictionary keyed by ID on the first GetDatas
 * call and reuses it after that. GetData loads when needed and returns null for a missing ID, and
 * a registered LuaInject patch runs in place of either method.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class PieceDatas
{
	public Dictionary<int, PieceData> dict;
	
	public PieceDatas GetDatas()
    {  
		if (LuaInject.HasPatch("PieceDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("PieceDatas", "GetDatas", this);
			return (PieceDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("Goods/PieceData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			PieceData[] data = jsonReader.Deserialize<PieceData[]>();
			dict = new Dictionary<int, PieceData>(data.Length);
			
			foreach (PieceData item in data)
				dict.Add(item.ID, item);
		}
		
		return this;
    }
	
    public PieceData GetData(int id)
    {
		if (LuaInject.HasPatch("PieceDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("PieceDatas", "GetData", this, id);
			return (PieceData)luaRet;
		}

		if(dict == null)
			GetDatas();
		
		PieceData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}

[SkipAttribute]
public class PieceData
{
	public int ID;
	public string Name;
	public int Type;
	public int Quality;
	public int Num;
	public string Image;
}
