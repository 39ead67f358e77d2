/*
 * Loads the Soldier/SoldierTrainingResourceData JSON asset once into dict keyed by ID*10+Transfer.
 * It calls Arrange on each row first, so ConsumeResourceList holds that row's nonzero
 * ConsumeResource values. GetData builds dict on first use and returns null for a missing key.
 * GetDatas, GetData and Arrange each defer to a Lua patch when LuaInject reports one.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class SoldierTrainingResourceDatas
{
    public Dictionary<int, SoldierTrainingResourceData> dict;

    public SoldierTrainingResourceDatas GetDatas()
    {
        if (LuaInject.HasPatch("SoldierTrainingResourceDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SoldierTrainingResourceDatas", "GetDatas", this);
            return (SoldierTrainingResourceDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Soldier/SoldierTrainingResourceData");
            JsonReader reader = new JsonReader(content);
            SoldierTrainingResourceData[] array = reader.Deserialize<SoldierTrainingResourceData[]>();
            dict = new Dictionary<int, SoldierTrainingResourceData>(array.Length);
            foreach (SoldierTrainingResourceData obj in array)
            {
                obj.Arrange();
                // ID 40 with Transfer 1 is stored under 401, so callers of GetData pass that
                // packed number.
                dict.Add(obj.ID * 10 + obj.Transfer, obj);
            }
        }
        return this;
    }

    public SoldierTrainingResourceData GetData(int id)
    {
        if (LuaInject.HasPatch("SoldierTrainingResourceDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SoldierTrainingResourceDatas", "GetData", this, id);
            return (SoldierTrainingResourceData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        SoldierTrainingResourceData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class SoldierTrainingResourceData
{
    public int ID;
    public int Transfer;
    public string Name;
    public int ConsumeResource1;
    public int ConsumeResource2;
    public int ConsumeResource3;

    /// <summary>
    /// Filled by Arrange with up to three nonzero resource values, in field order.
    /// </summary>
    public List<int> ConsumeResourceList = new List<int>(3);

    public void Arrange()
    {
        if (LuaInject.HasPatch("SoldierTrainingResourceData", "Arrange"))
        {
            LuaInject.CallPatch("SoldierTrainingResourceData", "Arrange", this);
            return;
        }
        // Only an empty list is filled, so calling again adds no duplicates. Zeros are dropped, so
        // 0,6,2 gives [6,2] and all zeros leave the list empty.
        if (ConsumeResourceList.Count == 0)
        {
            foreach (int res in new int[] { ConsumeResource1, ConsumeResource2, ConsumeResource3 })
            {
                if (res != 0)
                {
                    ConsumeResourceList.Add(res);
                }
            }
        }
    }
}
