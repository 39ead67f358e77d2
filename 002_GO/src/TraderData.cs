/*
 * Loads the trader table from the Goods/TraderData text asset, a JSON array, on first use and
 * indexes its records by ID in dict; GetData returns one record, loading the table first when dict
 * is null. Each method returns a LuaInject patch result instead when a patch is reported.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class TraderDatas
{
    /// <summary>
    /// Stays null until the first load, then is reused without rereading the asset.
    /// </summary>
    public Dictionary<int, TraderData> dict;

    public TraderDatas GetDatas()
    {
        if (LuaInject.HasPatch("TraderDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("TraderDatas", "GetDatas", this);
            return (TraderDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Goods/TraderData");
            JsonReader reader = new JsonReader(content);
            TraderData[] array = reader.Deserialize<TraderData[]>();
            dict = new Dictionary<int, TraderData>(array.Length);
            foreach (TraderData obj in array)
            {
                // Add throws on a repeated ID, so trader IDs in the asset must be unique.
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }

    public TraderData GetData(int id)
    {
        if (LuaInject.HasPatch("TraderDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("TraderDatas", "GetData", this, id);
            return (TraderData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        TraderData result = null;
        // An unknown ID leaves result null, so GetData returns null for it.
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class TraderData
{
    public int ID;
}
