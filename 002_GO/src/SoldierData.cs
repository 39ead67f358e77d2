/*
 * Loads the Soldier/SoldierData JSON asset once and calls Arrange on each row. It then indexes
 * every row in dict by ID*10+Transfer, and also indexes rows with Transfer 0 in baseDict by plain
 * ID. GetData reads only dict: it builds dict on first use and returns null for a missing key.
 * Each public method first yields to a Lua patch when LuaInject reports one, and skips its C# body
 * when it does.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class SoldierDatas
{
    public Dictionary<int, SoldierData> dict;
    /// <summary>
    /// Holds only Transfer-0 rows, keyed by bare ID. It is created together with dict and stays
    /// null until GetDatas runs.
    /// </summary>
    public Dictionary<int, SoldierData> baseDict;

    public SoldierDatas GetDatas()
    {
        if (LuaInject.HasPatch("SoldierDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SoldierDatas", "GetDatas", this);
            return (SoldierDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Soldier/SoldierData");
            JsonReader reader = new JsonReader(content);
            SoldierData[] array = reader.Deserialize<SoldierData[]>();
            dict = new Dictionary<int, SoldierData>(array.Length);
            baseDict = new Dictionary<int, SoldierData>();
            foreach (SoldierData obj in array)
            {
                obj.Arrange();
                // ID 3 with Transfer 1 is stored under 31, so GetData must be given this packed
                // key. A repeated pair makes Add throw.
                dict.Add(obj.ID * 10 + obj.Transfer, obj);
                if (obj.Transfer == 0)
                {
                    // A Transfer-0 row is stored under both ID*10 in dict and its plain ID here,
                    // e.g. ID 3 under 30 and 3.
                    baseDict.Add(obj.ID, obj);
                }
            }
        }
        return this;
    }

    public SoldierData GetData(int id)
    {
        if (LuaInject.HasPatch("SoldierDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SoldierDatas", "GetData", this, id);
            return (SoldierData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        SoldierData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class SoldierData
{
    public int ID;
    public int Transfer;
    public string Name;
    public int UnlockType;
    public int ArmyType;
    public int Resource1;
    public int Resource2;
    public int Resource3;
    public int Resource4;
    public int Attack;
    public int Defense;
    public int HP;
    public int Attack_Growth;
    public int Defense_Growth;
    public int HP_Growth;
    public int SoldierSkill;
    public int MaxLevel;
    public string Image;

    public List<int> ResourceList = new List<int>(4);

    /// <summary>
    /// Collects the nonzero Resource1 to Resource4 values into ResourceList. GetDatas calls it on
    /// every row before storing the row.
    /// </summary>
    public void Arrange()
    {
        if (LuaInject.HasPatch("SoldierData", "Arrange"))
        {
            LuaInject.CallPatch("SoldierData", "Arrange", this);
            return;
        }
        // Runs only on an empty list, so a second call adds nothing more. Nonzero values are
        // copied in field order, so 5,0,7,0 gives [5,7].
        if (ResourceList.Count == 0)
        {
            foreach (int res in new int[] { Resource1, Resource2, Resource3, Resource4 })
            {
                if (res != 0)
                {
                    ResourceList.Add(res);
                }
            }
        }
    }
}
