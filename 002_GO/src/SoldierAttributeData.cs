/*
 * Loads the Soldier/SoldierAttributeData JSON asset once into a dictionary keyed by
 * ID*10+Transfer, and looks rows up by that packed key. GetDatas and GetData each hand off to a
 * Lua patch when LuaInject has one. Otherwise GetDatas builds dict only while it is null, and
 * GetData builds it on first use and returns null for a missing key.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class SoldierAttributeDatas
{
    public Dictionary<int, SoldierAttributeData> dict;

    public SoldierAttributeDatas GetDatas()
    {
        if (LuaInject.HasPatch("SoldierAttributeDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SoldierAttributeDatas", "GetDatas", this);
            return (SoldierAttributeDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Soldier/SoldierAttributeData");
            JsonReader reader = new JsonReader(content);
            SoldierAttributeData[] array = reader.Deserialize<SoldierAttributeData[]>();
            dict = new Dictionary<int, SoldierAttributeData>(array.Length);
            foreach (SoldierAttributeData obj in array)
            {
                // The key packs Transfer into the ones digit, so ID 105 with Transfer 2 is stored
                // under 1052. Keys stay distinct only while Transfer is 0 to 9.
                dict.Add(obj.ID * 10 + obj.Transfer, obj);
            }
        }
        return this;
    }

    /// <summary>
    /// The id must be the packed ID*10+Transfer value, not the bare ID.
    /// </summary>
    public SoldierAttributeData GetData(int id)
    {
        if (LuaInject.HasPatch("SoldierAttributeDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SoldierAttributeDatas", "GetData", this, id);
            return (SoldierAttributeData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        SoldierAttributeData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class SoldierAttributeData
{
    public int ID;
    public int Transfer;
    public string Name;
    public int Attack;
    public int Defense;
    public int HP;
    public int Attack_Growth;
    public int Defense_Growth;
    public int HP_Growth;
}
