/*
 * Groups signing reward records by family level: GetDatas reads the JSON once and builds one list
 * per level in file order. GetData returns the list for a level, or null if none exists. As
 * elsewhere, a registered LuaInject patch takes over either method.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class FamilySigningDatas
{
	public Dictionary<int, List<FamilySigningData>> dict;
	
	public FamilySigningDatas GetDatas()
    {  
		if (LuaInject.HasPatch("FamilySigningDatas", "GetDatas"))
		{
			object luaRet = LuaInject.CallPatch("FamilySigningDatas", "GetDatas", this);
			return (FamilySigningDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("Family/FamilySigningData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			FamilySigningData[] data = jsonReader.Deserialize<FamilySigningData[]>();
			dict = new Dictionary<int, List<FamilySigningData>>(data.Length);
			
			foreach(FamilySigningData item in data)
			{
				if(!dict.ContainsKey(item.FamilyLevel))
					dict.Add(item.FamilyLevel, new List<FamilySigningData>(7));
				
				dict[item.FamilyLevel].Add(item);
			}
		}
		
		return this;
    }
	
    public List<FamilySigningData> GetData(int level)
    {
		if (LuaInject.HasPatch("FamilySigningDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("FamilySigningDatas", "GetData", this, level);
			return (List<FamilySigningData>)luaRet;
		}

		if(dict == null)
			GetDatas();
		
		List<FamilySigningData> item = null;
		dict.TryGetValue(level, out item);
		// The cached list itself is returned, so changes a caller makes to it persist in the
		// cache.
		return item;
	}
}

[SkipAttribute]
public class FamilySigningData
{
	public const int REWARD_TYPE_RESOURCE = 1;
	public const int REWARD_TYPE_HERO = 2;
	public const int REWARD_TYPE_SOLDIER = 3;
	public const int REWARD_TYPE_YUANBAO = 4;
	public const int REWARD_TYPE_AP = 5;
	
	public int ID;
	public int FamilyLevel;
	public int Date;
	public int Reward1Type;
	public int Reward1ID;
	public int Reward1Num;
}
