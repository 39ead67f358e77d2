/*
 * Loads the family market table from the Family/FamilyMarketData JSON text asset into a dictionary
 * keyed by ID on first use. Each record passes through Arrange before it is stored. Every method
 * here, Arrange included, first defers to a registered Lua patch and returns that patch's result
 * in place of the C# logic.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class FamilyMarketDatas
{
    public Dictionary<int, FamilyMarketData> dict;

    public FamilyMarketDatas GetDatas()
    {
        if (LuaInject.HasPatch("FamilyMarketDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("FamilyMarketDatas", "GetDatas", this);
            return (FamilyMarketDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Family/FamilyMarketData");
            JsonReader reader = new JsonReader(content);
            FamilyMarketData[] array = reader.Deserialize<FamilyMarketData[]>();
            dict = new Dictionary<int, FamilyMarketData>(array.Length);
            foreach (FamilyMarketData obj in array)
            {
                // Arrange changes nothing in C#; it only gives a Lua patch the chance to adjust
                // each record before it is stored.
                obj.Arrange();
                // A repeated ID makes Add throw, so IDs in the asset must be unique.
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }

    public FamilyMarketData GetData(int id)
    {
        if (LuaInject.HasPatch("FamilyMarketDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("FamilyMarketDatas", "GetData", this, id);
            return (FamilyMarketData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        FamilyMarketData result = null;
        // An unknown id leaves result null.
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class FamilyMarketData
{
    public int Type;
    public int ID;
    public int Price;
    public int Num;
    public int Weight;

    public void Arrange()
    {
        if (LuaInject.HasPatch("FamilyMarketData", "Arrange"))
        {
            LuaInject.CallPatch("FamilyMarketData", "Arrange", this);
            return;
        }
    }
}
