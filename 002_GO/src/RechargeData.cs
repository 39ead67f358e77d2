/*
 * RechargeDatas loads RechargeData rows from a JSON text asset chosen by platform, keeps them in a
 * dictionary keyed by ID, and looks them up by id. Each method first asks LuaInject for a patch
 * and returns the script's result instead when one exists. GetData triggers the load itself, with
 * the And platform, if nothing has been loaded yet.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class RechargeDatas
{
    /// <summary>
    /// Null until the first GetDatas call fills it.
    /// </summary>
    public Dictionary<int, RechargeData> dict;

    public enum platform
    {
        And
    }

    public RechargeDatas GetDatas(platform whichPlatform)
    {
        if (LuaInject.HasPatch("RechargeDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("RechargeDatas", "GetDatas", this, whichPlatform);
            return (RechargeDatas)ret;
        }
        // Loading happens once, so a later call with another platform still returns the rows
        // already loaded.
        if (dict == null)
        {
            // For the And platform the asset path is Goods/RechargeData_And.
            string content = DataManager.LoadTextAsset(string.Format("Goods/RechargeData_{0}", whichPlatform));
            JsonReader reader = new JsonReader(content);
            RechargeData[] array = reader.Deserialize<RechargeData[]>();
            dict = new Dictionary<int, RechargeData>(array.Length);
            foreach (RechargeData obj in array)
            {
                // Dictionary.Add throws on a repeated ID, so each ID may appear only once in the
                // asset.
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }

    public RechargeData GetData(int id)
    {
        if (LuaInject.HasPatch("RechargeDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("RechargeDatas", "GetData", this, id);
            return (RechargeData)ret;
        }
        if (dict == null)
        {
            // Loads the And list so that the lookup below has a dictionary to search.
            this.GetDatas(platform.And);
        }
        RechargeData result = null;
        // An unknown id leaves result null, and null is returned.
        dict.TryGetValue(id, out result);
        return result;
    }
}

/// <summary>
/// One recharge row as deserialized from JSON; the field names must match the asset's keys.
/// </summary>
[Beebyte.Obfuscator.Skip]
public class RechargeData
{
    public int ID;
    public string Name;
    public int Type;
    public int Rule;
    public int Number;
    public int First_Reward;
    public int Routine_Reward;
    public string First_Image;
    public string Image;
    public string Price;
    public string ProductId;
    public string PriceName;
}
