/*
 * Loads the Soldier/SoldierUpgradeData JSON asset once into dict keyed by plain ID, without the
 * Transfer packing the other soldier tables use. Arrange runs on each row first and copies
 * ResourceNum1 to ResourceNum3 into ResourceList. GetData builds dict on first use and returns
 * null for a missing id. Each method yields to a Lua patch when LuaInject reports one.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class SoldierUpgradeDatas
{
    public Dictionary<int, SoldierUpgradeData> dict;

    public SoldierUpgradeDatas GetDatas()
    {
        if (LuaInject.HasPatch("SoldierUpgradeDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SoldierUpgradeDatas", "GetDatas", this);
            return (SoldierUpgradeDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Soldier/SoldierUpgradeData");
            JsonReader reader = new JsonReader(content);
            SoldierUpgradeData[] array = reader.Deserialize<SoldierUpgradeData[]>();
            dict = new Dictionary<int, SoldierUpgradeData>(array.Length);
            foreach (SoldierUpgradeData obj in array)
            {
                obj.Arrange();
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }

    public SoldierUpgradeData GetData(int id)
    {
        if (LuaInject.HasPatch("SoldierUpgradeDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SoldierUpgradeDatas", "GetData", this, id);
            return (SoldierUpgradeData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        SoldierUpgradeData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class SoldierUpgradeData
{
    public int ID;
    public int ResourceNum1;
    public int ResourceNum2;
    public int ResourceNum3;

    public List<int> ResourceList = new List<int>(3);

    public void Arrange()
    {
        if (LuaInject.HasPatch("SoldierUpgradeData", "Arrange"))
        {
            LuaInject.CallPatch("SoldierUpgradeData", "Arrange", this);
            return;
        }
        // Unlike the other Arrange methods, zeros are kept, so the list holds all three values in
        // order: 4,0,9 gives [4,0,9]. Index i therefore matches ResourceNum i+1.
        if (ResourceList.Count == 0)
        {
            ResourceList.Add(ResourceNum1);
            ResourceList.Add(ResourceNum2);
            ResourceList.Add(ResourceNum3);
        }
    }
}
