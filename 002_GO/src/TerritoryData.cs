/*
 * Loads the attack-city reward table from a JSON asset the first time it is needed and keeps it
 * keyed by ID. It also supplies a comparison that orders entries by RankFrom. Every method runs a
 * LuaInject patch instead when one is registered, converting the patch result to the method's
 * return type.
 */
using System.Collections.Generic;
using System;

public class AttackCityRewardDatas
{
    public Dictionary<int, AttackCityRewardData> dict;
    
    public AttackCityRewardDatas GetDatas()
    {
        if (LuaInject.HasPatch("AttackCityRewardDatas", "GetDatas"))
        {
            object rt = LuaInject.CallPatch("AttackCityRewardDatas", "GetDatas", new object[] { this });
            return (AttackCityRewardDatas)rt;
        }
        
        // Loaded only while dict is null; a repeated ID in the data makes Dictionary.Add throw.
        if (dict == null)
        {
            string text = DataManager.LoadTextAsset("Siege/AttackCityRewardData");
            JsonFx.Json.JsonReader jsonReader = new JsonFx.Json.JsonReader(text);
            AttackCityRewardData[] ds = jsonReader.Deserialize<AttackCityRewardData[]>();
            dict = new Dictionary<int, AttackCityRewardData>(ds.Length);
            foreach (AttackCityRewardData d in ds)
            {
                dict.Add(d.ID, d);
            }
        }
        return this;
    }

    public AttackCityRewardData GetData(int id)
    {
        if (LuaInject.HasPatch("AttackCityRewardDatas", "GetData"))
        {
            object rt = LuaInject.CallPatch("AttackCityRewardDatas", "GetData", new object[] { this, id });
            return (AttackCityRewardData)rt;
        }
        
        if (dict == null)
        {
            GetDatas();
        }
        AttackCityRewardData d = null;
        // An unknown id returns null.
        dict.TryGetValue(id, out d);
        return d;
    }

    /// <summary>
    /// Comparison for List.Sort and similar calls. It returns a negative, zero or positive value as
    /// a.RankFrom is below, equal to or above b.RankFrom; for example, 1 and 11 give -10, so a
    /// sorts first.
    /// </summary>
    public int SortByFrom(AttackCityRewardData a, AttackCityRewardData b)
    {
        if (LuaInject.HasPatch("AttackCityRewardDatas", "SortByFrom"))
        {
            object rt = LuaInject.CallPatch("AttackCityRewardDatas", "SortByFrom", new object[] { this, a, b });
            return Convert.ToInt32(rt);
        }
        
        return a.RankFrom - b.RankFrom;
    }
}

[Beebyte.Obfuscator.Skip]
public class AttackCityRewardData
{
    public int ID;
    public int RankingType;
    public int RankFrom;
    public int RankTo;
    public int Reward1Type;
    public int Reward1ID;
    public int Reward1Count;
    public int Reward2Type;
    public int Reward2ID;
    public int Reward2Count;
    public int Reward3Type;
    public int Reward3ID;
    public int Reward3Count;
}
