/*
 * Loads gift records from JSON once and caches them by ID, converting each record's five numbered
 * reward slots into a list of (type, (id, count)) pairs. GetData loads on demand and returns null
 * for an unknown ID. LuaInject patches, when present, replace each method.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

public class GiftDatas
{
	public Dictionary<int, GiftData> dict;
	
	public GiftDatas GetDatas()
    {  
		if (LuaInject.HasPatch("GiftDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("GiftDatas", "GetDatas", this);
			return (GiftDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("Goods/GiftData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			GiftData[] data = jsonReader.Deserialize<GiftData[]>();
			dict = new Dictionary<int, GiftData>(data.Length);
			
			foreach(GiftData item in data)
			{
			    item.Arrange();
				// Arrange runs before the record is stored, so cached gifts come with their reward
				// list already built.
				dict.Add(item.ID, item);
			}
		}
		
		return this;
    }
	
    public GiftData GetData(int id)
    {
		if (LuaInject.HasPatch("GiftDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("GiftDatas", "GetData", this, id);
			return (GiftData)luaRet;
		}

		if(dict == null)
			GetDatas();
		
		GiftData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}

[SkipAttribute]
public class GiftData
{
	public int ID;
	public string Name;
	public int Reward1Type;
	public int Reward1ID;
	public int Reward1Num;
	public int Reward2Type;
	public int Reward2ID;
	public int Reward2Num;
	public int Reward3Type;
	public int Reward3ID;
	public int Reward3Num;
	public int Reward4Type;
	public int Reward4ID;
	public int Reward4Num;
	public int Reward5Type;
	public int Reward5ID;
	public int Reward5Num;

	/// <summary>
	/// Filled only by Arrange, and empty until it runs.
	/// </summary>
	public List<Pair<int, Pair<int, int>>> RewardList = new List<Pair<int, Pair<int, int>>>();
	
	public void Arrange()
	{
		if (LuaInject.HasPatch("GiftData", "Arrange")) {
			object luaRet = LuaInject.CallPatch("GiftData", "Arrange", this);
			return;
		}

	    // A slot is kept only when its type is nonzero, and kept slots stay in slot order, so list
	    // positions can differ from slot numbers. With Reward1Type 0 and Reward2Type 3,
	    // RewardList[0] is (3, (Reward2ID, Reward2Num)). The Count check stops a second call from
	    // adding every reward again.
	    if(RewardList.Count == 0)
        {
			if(Reward1Type != 0)
				RewardList.Add(new Pair<int, Pair<int, int>>(Reward1Type, new Pair<int, int>(Reward1ID, Reward1Num)));
			if(Reward2Type != 0)
				RewardList.Add(new Pair<int, Pair<int, int>>(Reward2Type, new Pair<int, int>(Reward2ID, Reward2Num)));
			if(Reward3Type != 0)
				RewardList.Add(new Pair<int, Pair<int, int>>(Reward3Type, new Pair<int, int>(Reward3ID, Reward3Num)));
			if(Reward4Type != 0)
				RewardList.Add(new Pair<int, Pair<int, int>>(Reward4Type, new Pair<int, int>(Reward4ID, Reward4Num)));
			if(Reward5Type != 0)
				RewardList.Add(new Pair<int, Pair<int, int>>(Reward5Type, new Pair<int, int>(Reward5ID, Reward5Num)));
        }
	}
}
