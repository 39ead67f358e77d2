/*
 * Loads merchandise prices from "God/Goods/MerchandisePriceData" on first use and indexes each row
 * by MerchandiseID, not by the Merchandise field. GetData loads when dict is null and returns null
 * for an unknown ID. Both methods hand their work to a registered LuaInject patch when one exists.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class MerchandisePriceDatas
{
    public Dictionary<int, MerchandisePriceData> dict;
    public MerchandisePriceDatas()
    {
    }

    public MerchandisePriceDatas GetDatas()
    {
        if (LuaInject.HasPatch("MerchandisePriceDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("MerchandisePriceDatas", "GetDatas", this);
            return (MerchandisePriceDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("God/Goods/MerchandisePriceData");
            JsonReader reader = new JsonReader(content);
            MerchandisePriceData[] array = reader.Deserialize<MerchandisePriceData[]>();
            dict = new Dictionary<int, MerchandisePriceData>(array.Length);
            foreach (MerchandisePriceData obj in array)
            {
                // The key is MerchandiseID. Two rows sharing it make Dictionary.Add throw, while
                // rows that share only Merchandise are stored normally.
                dict.Add(obj.MerchandiseID, obj);
            }
        }

        return this;
    }

    /// <summary>
    /// Takes a MerchandiseID, so a lookup by a Merchandise value finds a row only when that value
    /// happens to equal some MerchandiseID.
    /// </summary>
    public MerchandisePriceData GetData(int id)
    {
        if (LuaInject.HasPatch("MerchandisePriceDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("MerchandisePriceDatas", "GetData", this, id);
            return (MerchandisePriceData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }

        MerchandisePriceData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class MerchandisePriceData
{
    public int MerchandiseID;
    public int MerchandiseType;
    public int Merchandise;
    public int Currency;
    public int UnitPrice;
}
