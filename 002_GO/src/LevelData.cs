/*
 * Holds per-level configuration for buildings and cities, and turns the raw fields into lists that
 * are easier to use. CityLevelDatas reads the city level table from a JSON text asset the first
 * time it is needed. It calls Arrange on each CityLevelData and keys the results by Level. Every
 * method first asks LuaInject for a patch under its class and method name. If a patch exists, the
 * patch runs instead and the C# body is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BeltaVel;
using BeltaVel.ExtendType;
using JsonFx.Json;


/// <summary>
/// 建筑升级数据
/// </summary>
[Beebyte.Obfuscator.Skip]
public class BuildingLevelData
{
    public int Level;
    public string Name;
    //解锁需求
    public int NeedBuilding;
    public int NeedBuildingLevel;
    //消耗资源
    public int ConsumeResource1;
    public int ConsumeResourceCount1;
    public int ConsumeResource2;
    public int ConsumeResourceCount2;
    public int ConsumeResource3;
    public int ConsumeResourceCount3;
    public int CD;
    public int ProduceSpeed;
    public int Worker;
    public int WorkerLimit;
    public int Effect;//效果id
    public float EffectValue;//效果值

    /// <summary>
    /// 消耗列表
    /// </summary>
    public List<Pair<int, int>> ConsumeResourceList = new List<Pair<int,int>>(3);

    /// <summary>
    /// 整理
    /// </summary>
    public void Arrange()
    {
        // When a Lua patch is registered for this method, it takes over and the C# logic below
        // never runs.
        if (LuaInject.HasPatch("BuildingLevelData", "Arrange"))
        {
            LuaInject.CallPatch("BuildingLevelData", "Arrange", this);
            return;
        }


        // The Count check means repeat calls add no duplicates. A type id of zero marks an empty
        // slot, and slot order is kept: slots (101,50), (0,x), (205,10) produce
        // [(101,50),(205,10)].
        if (ConsumeResourceList.Count == 0)
        {
            if (ConsumeResource1 != 0)
            {
                ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource1, ConsumeResourceCount1));
            }

            if (ConsumeResource2 != 0)
            {
                ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource2, ConsumeResourceCount2));
            }

            if (ConsumeResource3 != 0)
            {
                ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource3, ConsumeResourceCount3));
            }
        }
    }
}

/// <summary>
/// 城池升级数据
/// </summary>
public class CityLevelDatas
{
    //等级-数据
    public Dictionary<int, CityLevelData> dict;

    /// <summary>
    /// 获得他所有的数据
    /// </summary>
    /// <returns></returns>
    public CityLevelDatas GetDatas()
    {
        if (LuaInject.HasPatch("CityLevelDatas", "GetDatas"))
        {
            // The patch's return value is cast directly, so it must be a CityLevelDatas.
            return (CityLevelDatas)LuaInject.CallPatch("CityLevelDatas", "GetDatas", this);
        }
        
        // A null dict means the table has not been loaded yet, so the asset is read and parsed
        // only once per instance.
        if (dict == null)
        {
            var txt = DataManager.LoadTextAsset("/Manor/CityLevelData");

            JsonReader reader = new JsonReader(txt);
            CityLevelData[] datas = reader.Deserialize<CityLevelData[]>();

            dict = new Dictionary<int, CityLevelData>(datas.Length);

            foreach (var data in datas)
            {
                // Arrange runs before each entry is stored, so entries returned by GetData already
                // have their derived lists filled.
                data.Arrange();
                // Dictionary.Add throws ArgumentException if two entries in the data share the
                // same Level.
                dict.Add(data.Level, data);
            }

        }
        return this;
    }

    /// <summary>
    /// 获得指定等级的数据
    /// </summary>
    /// <param name="id"></param>
    public CityLevelData GetData(int id)
    {
        if (LuaInject.HasPatch("CityLevelDatas", "GetData"))
        {
            return (CityLevelData)LuaInject.CallPatch("CityLevelDatas", "GetData", this, id);
        }

        // GetData can be called without GetDatas having run first, because it starts the load
        // itself.
        if (dict == null)
        {
            GetDatas();
        }

        CityLevelData data = null;
        // TryGetValue leaves data null when the level is absent, so callers get null rather than
        // an exception.
        dict.TryGetValue(id, out data);

        return data;
    }
}

/// <summary>
/// 城池升级数据
/// </summary>
[Beebyte.Obfuscator.Skip]
public class CityLevelData
{
    public int Level;//等级
    public int Class;//池主等级
    public string Name;//名称
    public int NeedTitle;//池主等级解锁需求
    //升级建筑
    public int NeedBuilding1;
    public int NeedBuildingLevel1;
    public int NeedBuilding2;
    public int NeedBuildingLevel2;
    public int NeedProsperity;//繁荣度
    public int NeedArmyForce;//统兵力
    public string UnlockResource;//解锁资源
    public int UnlockSoldier;//解锁兵种
    public string UnlockBuilding; //解锁建筑数
    public int DeployLimit;//副将数量
    public int LevelLimit;//武将等级上限
    public float NewbeeCure;//新手救治时间
    public int SubLimit;//建筑数
    public int SubCreateNum;//建造队列数
    public int MaxLineup;//出征最大队列值

    /// <summary>
    /// 需求建筑
    /// </summary>
    public List<Pair<int, int>> NeedBuildingList = new List<Pair<int, int>>(2);
    public List<int> UnlockBuildingsList = new List<int>(2);
    public List<int> UnlockResourceList = new List<int>(2);

    /// <summary>
    /// 整理
    /// </summary>
    public void Arrange()
    {
        if (LuaInject.HasPatch("CityLevelData", "Arrange"))
        {
            LuaInject.CallPatch("CityLevelData", "Arrange", this);
            return;
        }

        // This list is only built while it is empty, using the same zero-id rule as building
        // consumption.
        if (NeedBuildingList.Count == 0)
        {
            if (NeedBuilding1 != 0)
            {
                NeedBuildingList.Add(new Pair<int, int>(NeedBuilding1, NeedBuildingLevel1));
            }

            if (NeedBuilding2 != 0)
            {
                NeedBuildingList.Add(new Pair<int, int>(NeedBuilding2, NeedBuildingLevel2));
            }
        }

        // These two calls are outside the Count check, so every Arrange call appends their ids
        // again. GetDatas calls Arrange once per entry.
        UnlockBuildingList();

        UnlockResrouceList();
    }
    public void UnlockBuildingList()
    {
        if (LuaInject.HasPatch("CityLevelData", "UnlockBuildingList"))
        {
            LuaInject.CallPatch("CityLevelData", "UnlockBuildingList", this);
            return;
        }

        // The field holds underscore-separated ids, for example "3_7_12" gives [3,7,12] and "5"
        // gives [5]. Every segment must parse as an integer, or Convert.ToInt32 throws
        // FormatException.
        if (UnlockBuilding.Contains("_"))
        {
            string[] param = UnlockBuilding.Split('_');

            for (int i = 0; i < param.Length; i++)
            {
                UnlockBuildingsList.Add(Convert.ToInt32(param[i]));
            }
        }
        else
        {
            UnlockBuildingsList.Add(Convert.ToInt32(UnlockBuilding));
        }
    }
    public void UnlockResrouceList()
    {
        if (LuaInject.HasPatch("CityLevelData", "UnlockResrouceList"))
        {
            LuaInject.CallPatch("CityLevelData", "UnlockResrouceList", this);
            return;
        }

        // Resource ids are parsed the same way as unlocked buildings, for example "1_4" gives
        // [1,4].
        if (UnlockResource.Contains("_"))
        {
            string[] param = UnlockResource.Split('_');

            for (int i = 0; i < param.Length; i++)
            {
                UnlockResourceList.Add(Convert.ToInt32(param[i]));
            }
        }
        else
        {
            UnlockResourceList.Add(Convert.ToInt32(UnlockResource));
        }
    }
}
