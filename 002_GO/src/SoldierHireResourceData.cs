/*
 * Loads the Soldier/SoldierHireResourceData JSON asset once into dict keyed by ID*10+Transfer. It
 * first calls Arrange on each row, so that HireResourceList pairs each nonzero HireResource with
 * its amount. GetData builds dict on first use and returns null for a missing key. GetDatas,
 * GetData and Arrange each yield to a Lua patch when LuaInject reports one, skipping the C# body.
 */
using System.Collections.Generic;
using JsonFx.Json;
using BeltaVel.ExtendType;

public class SoldierHireResourceDatas
{
    public Dictionary<int, SoldierHireResourceData> dict;

    public SoldierHireResourceDatas GetDatas()
    {
        if (LuaInject.HasPatch("SoldierHireResourceDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SoldierHireResourceDatas", "GetDatas", this);
            return (SoldierHireResourceDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Soldier/SoldierHireResourceData");
            JsonReader reader = new JsonReader(content);
            SoldierHireResourceData[] array = reader.Deserialize<SoldierHireResourceData[]>();
            dict = new Dictionary<int, SoldierHireResourceData>(array.Length);
            foreach (SoldierHireResourceData obj in array)
            {
                obj.Arrange();
                // Transfer goes in the ones digit: ID 12 with Transfer 0 becomes 120, and with
                // Transfer 3 becomes 123.
                dict.Add(obj.ID * 10 + obj.Transfer, obj);
            }
        }
        return this;
    }

    public SoldierHireResourceData GetData(int id)
    {
        if (LuaInject.HasPatch("SoldierHireResourceDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SoldierHireResourceDatas", "GetData", this, id);
            return (SoldierHireResourceData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        SoldierHireResourceData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class SoldierHireResourceData
{
    public int ID;
    public int Transfer;
    public string Name;
    public int HireResource1;
    public int HireResourceNum1;
    public int HireResource2;
    public int HireResourceNum2;

    /// <summary>
    /// Pairs of resource id and amount, filled by Arrange. It has room for the two column pairs.
    /// </summary>
    public List<Pair<int, int>> HireResourceList = new List<Pair<int, int>>(2);

    public void Arrange()
    {
        if (LuaInject.HasPatch("SoldierHireResourceData", "Arrange"))
        {
            LuaInject.CallPatch("SoldierHireResourceData", "Arrange", this);
            return;
        }
        // Skipped once filled, so repeat calls add nothing. A zero resource id drops its pair even
        // when the amount is set, so (0,50),(4,20) yields just (4,20).
        if (HireResourceList.Count == 0)
        {
            if (HireResource1 != 0)
            {
                HireResourceList.Add(new Pair<int, int>(HireResource1, HireResourceNum1));
            }
            if (HireResource2 != 0)
            {
                HireResourceList.Add(new Pair<int, int>(HireResource2, HireResourceNum2));
            }
        }
    }
}
