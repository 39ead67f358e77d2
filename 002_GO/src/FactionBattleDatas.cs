/*
 * Loads battle records once from JSON and caches them by ID, turning each record's two
 * underscore-separated realm strings into integer arrays. GetData loads on demand and yields null
 * for an unknown ID. Each method hands over to a LuaInject patch when one exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class FactionBattleDatas
{
	public Dictionary<int, FactionBattleData> dict;
	
	public FactionBattleDatas GetDatas()
	{  
		if (LuaInject.HasPatch("FactionBattleDatas", "GetDatas"))
		{
			object luaRet = LuaInject.CallPatch("FactionBattleDatas", "GetDatas", this);
			return (FactionBattleDatas)luaRet;
		}

	    if(dict == null)
        {
			string dataStr = DataManager.LoadTextAsset("Faction/FactionBattleData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			FactionBattleData[] data = jsonReader.Deserialize<FactionBattleData[]>();
			dict = new Dictionary<int, FactionBattleData>(data.Length);

			foreach(FactionBattleData item in data)
			{
				item.Arrange();
			    dict.Add(item.ID, item);
			}
		}
		
		return this;
    }
	
    public FactionBattleData GetData(int id)
    {
		if (LuaInject.HasPatch("FactionBattleDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("FactionBattleDatas", "GetData", this, id);
			return (FactionBattleData)luaRet;
		}

		if(dict == null)
		    GetDatas();
		
		FactionBattleData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}

[SkipAttribute]
public class FactionBattleData
{
	public int ID;
	public int Commander1;
	public int Commander2;
	public int MapWidth;
	public int MapHeight;
	public string Realms1;
	public string Realms2;
	public int[] Realms1Array;
	public int[] Realms2Array;
	
	public void Arrange()
	{
		if (LuaInject.HasPatch("FactionBattleData", "Arrange")) {
			object luaRet = LuaInject.CallPatch("FactionBattleData", "Arrange", this);
			return;
		}

		// Realms1Array and Realms2Array are only filled here, so Arrange must run before they are
		// read; GetDatas calls it for every record.
		Realms1Array = SplitRealmsStr(Realms1);
		Realms2Array = SplitRealmsStr(Realms2);
	}
	
	public int[] SplitRealmsStr(string array)
	{
		// Splits on '_' and converts each piece, so "3_7_12" becomes {3, 7, 12}. A null string, or
		// any non-numeric piece including the empty one from "3__7", throws.
		string[] str = array.Split('_');
		int[] realms = new int[str.Length];
		for (int i = 0; i < str.Length; ++i)
		{
			realms[i] = Convert.ToInt32(str[i]);
		}
		
		return realms;
	}
}
