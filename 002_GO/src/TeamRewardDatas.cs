/*
 * Loads team reward brackets from JSON, parses each bracket's "min,max" Score text into Min and
 * Max, and caches the brackets keyed by Min. SortByMin compares two brackets by Min for use as a
 * sort comparison. A LuaInject patch, when registered, replaces any method.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class TeamRewardDatas
{
	public Dictionary<int, TeamRewardData> dict;
	
	public TeamRewardDatas GetDatas()
    {  
		if (LuaInject.HasPatch("TeamRewardDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("TeamRewardDatas", "GetDatas", this);
			return (TeamRewardDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("Hero/TeamRewardData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			TeamRewardData[] data = jsonReader.Deserialize<TeamRewardData[]>();
			dict = new Dictionary<int, TeamRewardData>(data.Length);

			foreach(TeamRewardData item in data)
			{
				item.Arrange();
				// Keyed by Min, so two brackets sharing a lower bound make Add throw.
				dict.Add(item.Min, item);
			}
		}
		
		return this;
    }
	
	public int SortByMin(TeamRewardData a, TeamRewardData b)
    {
		if (LuaInject.HasPatch("TeamRewardDatas", "SortByMin")) {
			object luaRet = LuaInject.CallPatch("TeamRewardDatas", "SortByMin", this, a, b);
			return Convert.ToInt32(luaRet);
		}

        // Negative when a has the lower Min, zero when they are equal, and positive otherwise.
        return a.Min - b.Min;
    }
}

[SkipAttribute]
public class TeamRewardData
{
	public string Score;
    public int Loot;
    public int RewardNum;

    [NonSerialized]
	public int Max;
    public int Min;
	
	public void Arrange()
	{
		if (LuaInject.HasPatch("TeamRewardData", "Arrange")) {
			object luaRet = LuaInject.CallPatch("TeamRewardData", "Arrange", this);
			return;
		}

		// A Score of "10,20" gives Min 10 and Max 20; a Score without a comma, or with non-numeric
		// parts, throws.
		Min = Convert.ToInt32(Score.Split(',')[0]);
		Max = Convert.ToInt32(Score.Split(',')[1]);
	}
}
