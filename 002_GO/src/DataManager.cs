/*
 * Static access point for the game's configuration tables. It keeps one static container per
 * table, and each getter hands back either the whole container or one row by key. Nearly every
 * method first asks LuaInject for a Lua replacement registered under "DataManager" and the
 * method's name; if one exists, its result is cast and returned, and the C# body is skipped. A few
 * lookups keep extra shared state: the per-building level tables with a "current building" slot, a
 * lazily built soldier-to-academy index, and a recharge table fetched from the network that falls
 * back to the local table. Raw table text is read either from JSON files under the persistent
 * Tables folder or by a coroutine that downloads bytes and may XOR-decode them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using LuaInterface;
using LuaFramework;
using SimpleJson;

/// <summary>
/// 数据管理类
/// </summary>
public class DataManager
{
    /// <summary>
    /// 当文字数据被读取时的事件
    /// </summary>
    public static Action Event_TextData_Loaded;

    /// <summary>
    /// Read-only view of loadPath, the folder holding the JSON tables; it already ends in a slash,
    /// so callers append only the table name.
    /// </summary>
    public static string LoadPath
    {
        get { return loadPath; }
    }

    /// <summary>
    /// Returns a table's raw JSON text by name, or the result of a Lua patch registered under this
    /// method's name.
    /// </summary>
    public static string LoadTextAsset(string dataPath)
    {
        // The shared opening of nearly every method here: HasPatch looks the replacement up by the
        // literal class and method strings. A patch is found only if its registered name matches
        // this string exactly.
        if (LuaInject.HasPatch("DataManager", "LoadTextAsset"))
        {
            object ret = LuaInject.CallPatch("DataManager", "LoadTextAsset", dataPath);
            // The patch result goes through ToString, so a patch that returns null makes this line
            // throw instead of returning empty text.
            return ret.ToString();
        }
        else
        {
            // Builds loadPath + dataPath + ".json", so "Hero" becomes the persistent data path
            // followed by /Tables/Hero.json; dataPath is inserted verbatim, so it may carry
            // subfolders.
            string path = string.Format("{0}{1}{2}", LoadPath, dataPath, ".json");
            // A missing file yields string.Empty, not null and not an exception, so callers detect
            // an absent table by testing for empty text.
            if (!System.IO.File.Exists(path))
            {
                return string.Empty;
            }
            // Reads the whole file in one call as UTF-8, unless a byte order mark says otherwise;
            // no XOR decoding is applied here, unlike LoadTextDataFromStreaming.
            return System.IO.File.ReadAllText(path);
        }
    }

    /// <summary>
    /// Returns the text for filePath through a registered Lua patch; as in LoadTextAsset, the
    /// result goes through ToString, so the patch must not return null.
    /// </summary>
    public static string LoadTextDataByEditor(string filePath)
    {
        if (LuaInject.HasPatch("DataManager", "LoadTextDataByEditor"))
        {
            object ret = LuaInject.CallPatch("DataManager", "LoadTextDataByEditor", filePath);
            return ret.ToString();
        }
        else
        {
            TextAsset ta = null;
            if (null != ta)
            {
                return ta.text;
            }
            return null;
        }
    }

    public static bool textDataLoaded = false;
    /// <summary>
    /// Container for the text table; both text getters read from this one static instance, so its
    /// loaded state is shared by every caller.
    /// </summary>
    public static TextDatas textDatas = new TextDatas();
    /// <summary>
    /// force is passed unchanged to the patch or to TextDatas.GetDatas; its effect is decided
    /// there.
    /// </summary>
    public static TextDatas GetTextDatas(bool force = false)
    {
        if (LuaInject.HasPatch("DataManager", "GetTextDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTextDatas", force);
            // The cast accepts only a TextDatas from the patch and throws InvalidCastException for
            // any other type, while a null result passes through as null; every cast-based getter
            // below behaves the same way.
            return (TextDatas)ret;
        }
        else
        {
            return textDatas.GetDatas(force);
        }
    }
    /// <summary>
    /// Looks up one text row by its string key, which is also the single argument the Lua patch
    /// receives.
    /// </summary>
    public static TextData GetTextData(string key)
    {
        if (LuaInject.HasPatch("DataManager", "GetTextData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTextData", key);
            return (TextData)ret;
        }
        else
        {
            return textDatas.GetData(key);
        }
    }

    /// <summary>
    /// Worker table container; the two worker getters share this instance.
    /// </summary>
    public static WorkerDatas workerDatas = new WorkerDatas();
    /// <summary>
    /// Returns the whole worker table; when unpatched, loading and caching are left to
    /// WorkerDatas.GetDatas, which runs on every call.
    /// </summary>
    public static WorkerDatas GetWorkerDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetWorkerDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetWorkerDatas");
            return (WorkerDatas)ret;
        }
        else
        {
            return workerDatas.GetDatas();
        }
    }
    /// <summary>
    /// Looks up one worker row by id; the patch receives the id boxed as an object.
    /// </summary>
    public static WorkerData GetWorkerData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetWorkerData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetWorkerData", id);
            return (WorkerData)ret;
        }
        else
        {
            return workerDatas.GetData(id);
        }
    }

    /// <summary>
    /// Building table container shared by the two building getters below.
    /// </summary>
    public static BuildingDatas buildingDatas = new BuildingDatas();
    /// <summary>
    /// Returns the full building table, or the patch's replacement cast to BuildingDatas.
    /// </summary>
    public static BuildingDatas GetBuildingDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetBuildingDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetBuildingDatas");
            return (BuildingDatas)ret;
        }
        else
        {
            return buildingDatas.GetDatas();
        }
    }
    /// <summary>
    /// One building row by id, read from buildingDatas.
    /// </summary>
    public static BuildingData GetBuildingData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetBuildingData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetBuildingData", id);
            return (BuildingData)ret;
        }
        else
        {
            return buildingDatas.GetData(id);
        }
    }

    /// <summary>
    /// Realm table container.
    /// </summary>
    public static RealmDatas realmDatas = new RealmDatas();
    /// <summary>
    /// Returns the whole realm table through the patch or RealmDatas.GetDatas.
    /// </summary>
    public static RealmDatas GetRealmDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetRealmDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetRealmDatas");
            return (RealmDatas)ret;
        }
        else
        {
            return realmDatas.GetDatas();
        }
    }
    /// <summary>
    /// Keyed by a realm number rather than a row id; the same int goes to the patch.
    /// </summary>
    public static RealmData GetRealmData(int realm)
    {
        if (LuaInject.HasPatch("DataManager", "GetRealmData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetRealmData", realm);
            return (RealmData)ret;
        }
        else
        {
            return realmDatas.GetData(realm);
        }
    }

    /// <summary>
    /// Container for the sub-level table.
    /// </summary>
    public static SubDatas subDatas = new SubDatas();
    public static SubDatas GetSubDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetSubDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSubDatas");
            return (SubDatas)ret;
        }
        else
        {
            return subDatas.GetDatas();
        }
    }
    /// <summary>
    /// Looks a row up by subLevel, the key used by SubDatas.GetData.
    /// </summary>
    public static SubData GetSubData(int subLevel)
    {
        if (LuaInject.HasPatch("DataManager", "GetSubData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSubData", subLevel);
            return (SubData)ret;
        }
        else
        {
            return subDatas.GetData(subLevel);
        }
    }

    /// <summary>
    /// Hero table container, shared by GetHeroDatas and GetHeroData.
    /// </summary>
    public static HeroDatas heroDatas = new HeroDatas();
    public static HeroDatas GetHeroDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroDatas");
            return (HeroDatas)ret;
        }
        else
        {
            return heroDatas.GetDatas();
        }
    }
    /// <summary>
    /// One hero row by id.
    /// </summary>
    public static HeroData GetHeroData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroData", id);
            return (HeroData)ret;
        }
        else
        {
            return heroDatas.GetData(id);
        }
    }

    /// <summary>
    /// Hero upgrade table; besides its own getters, GetHeroMaxLevel reads its dict directly.
    /// </summary>
    public static HeroUpgradeDatas heroUpgradeDatas = new HeroUpgradeDatas();
    public static HeroUpgradeDatas GetHeroUpgradeDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroUpgradeDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroUpgradeDatas");
            return (HeroUpgradeDatas)ret;
        }
        else
        {
            return heroUpgradeDatas.GetDatas();
        }
    }
    /// <summary>
    /// One upgrade row looked up by hero level.
    /// </summary>
    public static HeroUpgradeData GetHeroUpgradeData(int level)
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroUpgradeData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroUpgradeData", level);
            return (HeroUpgradeData)ret;
        }
        else
        {
            return heroUpgradeDatas.GetData(level);
        }
    }

    /// <summary>
    /// Hero train table container.
    /// </summary>
    public static HeroTrainDatas heroTrainDatas = new HeroTrainDatas();
    public static HeroTrainDatas GetHeroTrainDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroTrainDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroTrainDatas");
            return (HeroTrainDatas)ret;
        }
        else
        {
            return heroTrainDatas.GetDatas();
        }
    }
    /// <summary>
    /// One train row by level, read from heroTrainDatas.
    /// </summary>
    public static HeroTrainData GetHeroTrainData(int level)
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroTrainData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroTrainData", level);
            return (HeroTrainData)ret;
        }
        else
        {
            return heroTrainDatas.GetData(level);
        }
    }

    /// <summary>
    /// Derives the hero level cap from the upgrade table instead of reading it from a column.
    /// </summary>
    public static int GetHeroMaxLevel()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroMaxLevel"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroMaxLevel");
            // Convert.ToInt32 accepts whatever numeric type the patch returns, such as a Lua
            // double, and turns a null result into 0.
            return Convert.ToInt32(ret);
        }
        else
        {
            // dict is null until the upgrade table has been loaded, so the first call loads it
            // through GetHeroUpgradeDatas before counting.
            if (heroUpgradeDatas.dict == null)
                GetHeroUpgradeDatas();
            // The cap is the number of upgrade rows, which holds only with one row per level: rows
            // for levels 1 to 80 give 80.
            return heroUpgradeDatas.dict.Count;
        }
    }

    /// <summary>
    /// Hero attribute table container.
    /// </summary>
    public static HeroAttributeDatas heroAttributeDatas = new HeroAttributeDatas();
    public static HeroAttributeDatas GetHeroAttributeDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroAttributeDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroAttributeDatas");
            return (HeroAttributeDatas)ret;
        }
        else
        {
            return heroAttributeDatas.GetDatas();
        }
    }
    /// <summary>
    /// One attribute row by id.
    /// </summary>
    public static HeroAttributeData GetHeroAttributeData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroAttributeData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroAttributeData", id);
            return (HeroAttributeData)ret;
        }
        else
        {
            return heroAttributeDatas.GetData(id);
        }
    }

    /// <summary>
    /// Hero transfer table container.
    /// </summary>
    public static HeroTransferDatas heroTransferDatas = new HeroTransferDatas();
    public static HeroTransferDatas GetHeroTransferDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroTransferDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroTransferDatas");
            return (HeroTransferDatas)ret;
        }
        else
        {
            return heroTransferDatas.GetDatas();
        }
    }
    /// <summary>
    /// Keyed by star count; GetHeroTransferData(3) asks HeroTransferDatas for the star-3 row.
    /// </summary>
    public static HeroTransferData GetHeroTransferData(int star)
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroTransferData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroTransferData", star);
            return (HeroTransferData)ret;
        }
        else
        {
            return heroTransferDatas.GetData(star);
        }
    }

    /// <summary>
    /// Soldier table; its rows are stored under a key that combines id and elv, see GetSoldierData.
    /// </summary>
    public static SoldierDatas soldierDatas = new SoldierDatas();
    public static SoldierDatas GetSoldierDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierDatas");
            return (SoldierDatas)ret;
        }
        else
        {
            return soldierDatas.GetDatas();
        }
    }
    /// <summary>
    /// Both arguments go to the patch separately; only the unpatched path combines them into one
    /// key.
    /// </summary>
    public static SoldierData GetSoldierData(int id, int elv)
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierData", id, elv);
            return (SoldierData)ret;
        }
        else
        {
            // The key is id * 10 + elv, so id 3 with elv 2 reads key 32; keys stay distinct only
            // while elv is 0 to 9, because id 3 with elv 12 gives 42, the same as id 4 with elv 2.
            return soldierDatas.GetData(id * 10 + elv);
        }
    }

    /// <summary>
    /// Soldier attribute table container.
    /// </summary>
    public static SoldierAttributeDatas soldierAttributeDatas = new SoldierAttributeDatas();
    public static SoldierAttributeDatas GetSoldierAttributeDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierAttributeDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierAttributeDatas");
            return (SoldierAttributeDatas)ret;
        }
        else
        {
            return soldierAttributeDatas.GetDatas();
        }
    }
    /// <summary>
    /// One soldier attribute row by id.
    /// </summary>
    public static SoldierAttributeData GetSoldierAttributeData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierAttributeData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierAttributeData", id);
            return (SoldierAttributeData)ret;
        }
        else
        {
            return soldierAttributeDatas.GetData(id);
        }
    }
    /// <summary>
    /// Container for the soldier hire resource table.
    /// </summary>
    public static SoldierHireResourceDatas soldierHireResourceDatas = new SoldierHireResourceDatas();
    public static SoldierHireResourceDatas GetSoldierHireResourceDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierHireResourceDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierHireResourceDatas");
            return (SoldierHireResourceDatas)ret;
        }
        else
        {
            return soldierHireResourceDatas.GetDatas();
        }
    }
    /// <summary>
    /// One hire resource row by id.
    /// </summary>
    public static SoldierHireResourceData GetSoldierHireResourceData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierHireResourceData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierHireResourceData", id);
            return (SoldierHireResourceData)ret;
        }
        else
        {
            return soldierHireResourceDatas.GetData(id);
        }
    }

    /// <summary>
    /// Soldier upgrade table container.
    /// </summary>
    public static SoldierUpgradeDatas soldierUpgradeDatas = new SoldierUpgradeDatas();
    public static SoldierUpgradeDatas GetSoldierUpgradeDatasDatas()
    {
        // The patch name repeats "Datas" just as the method name does; a Lua patch must register
        // under this exact string.
        if (LuaInject.HasPatch("DataManager", "GetSoldierUpgradeDatasDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierUpgradeDatasDatas");
            return (SoldierUpgradeDatas)ret;
        }
        else
        {
            return soldierUpgradeDatas.GetDatas();
        }
    }
    /// <summary>
    /// One soldier upgrade row by id; its patch name is also spelled with "DatasData".
    /// </summary>
    public static SoldierUpgradeData GetSoldierUpgradeDatasData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierUpgradeDatasData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierUpgradeDatasData", id);
            return (SoldierUpgradeData)ret;
        }
        else
        {
            return soldierUpgradeDatas.GetData(id);
        }
    }

    /// <summary>
    /// One level table per building id, filled on first request, so each building's table is loaded
    /// once and then reused.
    /// </summary>
    public static Dictionary<int, BuildingLevelDatas> buildingLevelDatas = new Dictionary<int, BuildingLevelDatas>();

    /// <summary>
    /// Holds the level table of the building most recently passed to GetBuildingLevelDatas;
    /// GetBuildingLevelData reads levels from it.
    /// </summary>
    public static BuildingLevelDatas tempBuildingLevelDatas = new BuildingLevelDatas();

    /// <summary>
    /// Returns the level table for one building and also makes it the current one for
    /// GetBuildingLevelData.
    /// </summary>
    public static BuildingLevelDatas GetBuildingLevelDatas(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetBuildingLevelDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetBuildingLevelDatas", id);
            return (BuildingLevelDatas)ret;
        }
        else
        {
            // On a miss, a fresh container is loaded for this id, and the value returned by its
            // GetDatas is what gets stored.
            if (!buildingLevelDatas.ContainsKey(id))
            {
                tempBuildingLevelDatas = new BuildingLevelDatas();
                buildingLevelDatas.Add(id, tempBuildingLevelDatas.GetDatas(id));
            }
            // Re-points the shared temp slot even on a cache hit, so a later
            // GetBuildingLevelData(level) answers for this building.
            tempBuildingLevelDatas = buildingLevelDatas[id].GetDatas(id);
            return buildingLevelDatas[id].GetDatas(id);
        }
    }
    /// <summary>
    /// Takes no building id: after requesting building 1 and then building 2,
    /// GetBuildingLevelData(3) returns level 3 of building 2. GetBuildingLevelDatas must therefore
    /// be called first; before that, it reads the container created by the field initializer.
    /// </summary>
    public static BuildingLevelData GetBuildingLevelData(int level)
    {
        if (LuaInject.HasPatch("DataManager", "GetBuildingLevelData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetBuildingLevelData", level);
            return (BuildingLevelData)ret;
        }
        else
        {
            // The patched branch receives only the level, so a patch must keep track of the
            // current building itself.
            return tempBuildingLevelDatas.GetData(level);
        }
    }

    /// <summary>
    /// Army train table container.
    /// </summary>
    public static ArmyTrainDatas armyTrainDatas = new ArmyTrainDatas();
    /// <summary>
    /// The only accessor for this table here; id is passed straight to ArmyTrainDatas.GetDatas, and
    /// there is no single-row getter.
    /// </summary>
    public static ArmyTrainDatas GetArmyTrainDatas(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetArmyTrainDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetArmyTrainDatas", id);
            return (ArmyTrainDatas)ret;
        }
        else
        {
            return armyTrainDatas.GetDatas(id);
        }
    }

    /// <summary>
    /// City level table container.
    /// </summary>
    public static CityLevelDatas cityLevelDatas = new CityLevelDatas();
    public static CityLevelDatas GetCityLevelDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetCityLevelDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetCityLevelDatas");
            return (CityLevelDatas)ret;
        }
        else
        {
            return cityLevelDatas.GetDatas();
        }
    }
    /// <summary>
    /// One city level row by level.
    /// </summary>
    public static CityLevelData GetCityLevelData(int level)
    {
        if (LuaInject.HasPatch("DataManager", "GetCityLevelData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetCityLevelData", level);
            return (CityLevelData)ret;
        }
        else
        {
            return cityLevelDatas.GetData(level);
        }
    }

    /// <summary>
    /// Resource table container.
    /// </summary>
    public static ResourceDatas resourceDatas = new ResourceDatas();
    public static ResourceDatas GetResourceDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetResourceDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetResourceDatas");
            return (ResourceDatas)ret;
        }
        else
        {
            return resourceDatas.GetDatas();
        }
    }
    /// <summary>
    /// The parameter is named level and is used as the row key of ResourceDatas.GetData.
    /// </summary>
    public static ResourceData GetResourceData(int level)
    {
        if (LuaInject.HasPatch("DataManager", "GetResourceData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetResourceData", level);
            return (ResourceData)ret;
        }
        else
        {
            return resourceDatas.GetData(level);
        }
    }

    /// <summary>
    /// Piece table container; its field name is lower-case piecedatas.
    /// </summary>
    public static PieceDatas piecedatas = new PieceDatas();

    /// <summary>
    /// The method name and its patch string are both spelled "GetPiceDatas", so a patch must use
    /// that spelling.
    /// </summary>
    public static PieceDatas GetPiceDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetPiceDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetPiceDatas");
            return (PieceDatas)ret;
        }
        else
        {
            return piecedatas.GetDatas();
        }
    }
    /// <summary>
    /// One piece row by id from piecedatas.
    /// </summary>
    public static PieceData GetPieceData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetPieceData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetPieceData", id);
            return (PieceData)ret;
        }
        else
        {
            return piecedatas.GetData(id);
        }
    }

    /// <summary>
    /// Reads propDatas, which is declared near the end of the class; static field initialisers run
    /// before the first static field is used, so declaration order does not matter here.
    /// </summary>
    public static PropDatas GetPropDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetPropDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetPropDatas");
            return (PropDatas)ret;
        }
        else
        {
            // Loading is delegated to PropDatas.GetDatas on the shared instance.
            return propDatas.GetDatas();
        }
    }
    public static PropData GetPropData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetPropData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetPropData", id);
            return (PropData)ret;
        }
        else
        {
            return propDatas.GetData(id);
        }
    }

    /// <summary>
    /// Merchandise price table, held in merchandisePriceDatas further down.
    /// </summary>
    public static MerchandisePriceDatas GetMerchandisePriceDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetMerchandisePriceDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetMerchandisePriceDatas");
            return (MerchandisePriceDatas)ret;
        }
        else
        {
            return merchandisePriceDatas.GetDatas();
        }
    }
    /// <summary>
    /// One merchandise price row by id.
    /// </summary>
    public static MerchandisePriceData GetMerchandisePriceData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetMerchandisePriceData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetMerchandisePriceData", id);
            return (MerchandisePriceData)ret;
        }
        else
        {
            return merchandisePriceDatas.GetData(id);
        }
    }

    /// <summary>
    /// Trader table; both trader getters read traderDatas.
    /// </summary>
    public static TraderDatas GetTraderDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetTraderDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTraderDatas");
            return (TraderDatas)ret;
        }
        else
        {
            return traderDatas.GetDatas();
        }
    }
    public static TraderData GetTraderData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetTraderData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTraderData", id);
            return (TraderData)ret;
        }
        else
        {
            return traderDatas.GetData(id);
        }
    }

    /// <summary>
    /// Reads secretDatas, whose name differs from the method's.
    /// </summary>
    public static SecretShopDatas GetSecretShopDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetSecretShopDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSecretShopDatas");
            return (SecretShopDatas)ret;
        }
        else
        {
            // The same secretDatas instance also serves GetSecretShopData.
            return secretDatas.GetDatas();
        }
    }
    public static SecretShopData GetSecretShopData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetSecretShopData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSecretShopData", id);
            return (SecretShopData)ret;
        }
        else
        {
            return secretDatas.GetData(id);
        }
    }

    /// <summary>
    /// Family market table, held in familyMarketDatas.
    /// </summary>
    public static FamilyMarketDatas GetFamilyMarketDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetFamilyMarketDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFamilyMarketDatas");
            return (FamilyMarketDatas)ret;
        }
        else
        {
            return familyMarketDatas.GetDatas();
        }
    }
    public static FamilyMarketData GetFamilyMarketData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetFamilyMarketData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFamilyMarketData", id);
            return (FamilyMarketData)ret;
        }
        else
        {
            return familyMarketDatas.GetData(id);
        }
    }

    /// <summary>
    /// Attack-city reward table, held in attackCityRewardDatas.
    /// </summary>
    public static AttackCityRewardDatas GetAttackCityRewardDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetAttackCityRewardDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetAttackCityRewardDatas");
            return (AttackCityRewardDatas)ret;
        }
        else
        {
            return attackCityRewardDatas.GetDatas();
        }
    }
    public static AttackCityRewardData GetAttackCityRewardData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetAttackCityRewardData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetAttackCityRewardData", id);
            return (AttackCityRewardData)ret;
        }
        else
        {
            return attackCityRewardDatas.GetData(id);
        }
    }

    /// <summary>
    /// Online reward table, held in onlineRewardDatas.
    /// </summary>
    public static OnlineRewardDatas GetOnlineRewardDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetOnlineRewardDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetOnlineRewardDatas");
            return (OnlineRewardDatas)ret;
        }
        else
        {
            return onlineRewardDatas.GetDatas();
        }
    }
    public static OnlineRewardData GetOnlineRewardData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetOnlineRewardData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetOnlineRewardData", id);
            return (OnlineRewardData)ret;
        }
        else
        {
            return onlineRewardDatas.GetData(id);
        }
    }

    /// <summary>
    /// Grow fund table, held in growFundDatas.
    /// </summary>
    public static GrowFundDatas GetGrowFundDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetGrowFundDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetGrowFundDatas");
            return (GrowFundDatas)ret;
        }
        else
        {
            return growFundDatas.GetDatas();
        }
    }
    public static GrowFundData GetGrowFundData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetGrowFundData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetGrowFundData", id);
            return (GrowFundData)ret;
        }
        else
        {
            return growFundDatas.GetData(id);
        }
    }

    /// <summary>
    /// Event table; it is read by id and also scanned by event type.
    /// </summary>
    public static EventDatas eventDatas = new EventDatas();
    public static EventDatas GetEventDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetEventDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEventDatas");
            return (EventDatas)ret;
        }
        else
        {
            return eventDatas.GetDatas();
        }
    }
    /// <summary>
    /// One event row by its dictionary key.
    /// </summary>
    public static EventData GetEventData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetEventData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEventData", id);
            return (EventData)ret;
        }
        else
        {
            return eventDatas.GetData(id);
        }
    }
    /// <summary>
    /// Finds an event by its Event column instead of by key. It shares the patch name GetEventData
    /// with the int overload, so one patch receives either an int or a RandomEventType and has to
    /// tell them apart.
    /// </summary>
    public static EventData GetEventData(RandomEventType eventType)
    {
        if (LuaInject.HasPatch("DataManager", "GetEventData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEventData", eventType);
            return (EventData)ret;
        }
        else
        {
            // Loads the event table on first use; dict stays null until then.
            if (eventDatas.dict == null)
                GetEventDatas();
            // Linear scan over all rows, so the cost grows with the table size; no index by type
            // is kept.
            foreach (EventData eventData in eventDatas.dict.Values)
            {
                // Compares against the enum's integer value; if several rows match, the first one
                // met in the dictionary's enumeration order is returned.
                if (eventData.Event == (int)eventType)
                    return eventData;
            }
        }
        // Reached only when no row matches; the patched branch has already returned.
        return null;
    }

    /// <summary>
    /// Skill table container.
    /// </summary>
    public static SkillDatas skillDatas = new SkillDatas();
    public static SkillDatas GetSkillDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetSkillDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSkillDatas");
            return (SkillDatas)ret;
        }
        else
        {
            return skillDatas.GetDatas();
        }
    }
    /// <summary>
    /// One skill row by id.
    /// </summary>
    public static SkillData GetSkillData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetSkillData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSkillData", id);
            return (SkillData)ret;
        }
        else
        {
            return skillDatas.GetData(id);
        }
    }

    /// <summary>
    /// Hero skill table container.
    /// </summary>
    public static HeroSkillDatas heroSkillDatas = new HeroSkillDatas();
    public static HeroSkillDatas GetHeroSkillDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroSkillDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroSkillDatas");
            return (HeroSkillDatas)ret;
        }
        else
        {
            return heroSkillDatas.GetDatas();
        }
    }
    public static HeroSkillData GetHeroSkillData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroSkillData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroSkillData", id);
            return (HeroSkillData)ret;
        }
        else
        {
            return heroSkillDatas.GetData(id);
        }
    }

    /// <summary>
    /// Hero equipment table container.
    /// </summary>
    public static HeroEquipmentDatas heroEquipmentDatas = new HeroEquipmentDatas();
    public static HeroEquipmentDatas GetHeroEquipmentDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroEquipmentDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroEquipmentDatas");
            return (HeroEquipmentDatas)ret;
        }
        else
        {
            return heroEquipmentDatas.GetDatas();
        }
    }
    public static HeroEquipmentData GetHeroEquipmentData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroEquipmentData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroEquipmentData", id);
            return (HeroEquipmentData)ret;
        }
        else
        {
            return heroEquipmentDatas.GetData(id);
        }
    }

    /// <summary>
    /// Equipment table container.
    /// </summary>
    public static EquipmentDatas equipmentDatas = new EquipmentDatas();
    public static EquipmentDatas GetEquipmentDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetEquipmentDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEquipmentDatas");
            return (EquipmentDatas)ret;
        }
        else
        {
            return equipmentDatas.GetDatas();
        }
    }
    public static EquipmentData GetEquipmentData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetEquipmentData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEquipmentData", id);
            return (EquipmentData)ret;
        }
        else
        {
            return equipmentDatas.GetData(id);
        }
    }

    /// <summary>
    /// Equipment formula table container.
    /// </summary>
    public static EquipmentFormulaDatas equipmentFormulaDatas = new EquipmentFormulaDatas();
    public static EquipmentFormulaDatas GetEquipmentFormulaDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetEquipmentFormulaDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEquipmentFormulaDatas");
            return (EquipmentFormulaDatas)ret;
        }
        else
        {
            return equipmentFormulaDatas.GetDatas();
        }
    }
    public static EquipmentFormulaData GetEquipmentFormulaData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetEquipmentFormulaData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEquipmentFormulaData", id);
            return (EquipmentFormulaData)ret;
        }
        else
        {
            return equipmentFormulaDatas.GetData(id);
        }
    }

    /// <summary>
    /// Soldier skill table container.
    /// </summary>
    public static SoldierSkillDatas soldierSkillDatas = new SoldierSkillDatas();
    public static SoldierSkillDatas GetSoldierSkillDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierSkillDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierSkillDatas");
            return (SoldierSkillDatas)ret;
        }
        else
        {
            return soldierSkillDatas.GetDatas();
        }
    }
    public static SoldierSkillData GetSoldierSkillData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetSoldierSkillData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetSoldierSkillData", id);
            return (SoldierSkillData)ret;
        }
        else
        {
            return soldierSkillDatas.GetData(id);
        }
    }

    /// <summary>
    /// Academy table; it is also the source of the soldier index below.
    /// </summary>
    public static AcademyDatas academyDatas = new AcademyDatas();
    public static AcademyDatas GetAcademyDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetAcademyDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetAcademyDatas");
            return (AcademyDatas)ret;
        }
        else
        {
            return academyDatas.GetDatas();
        }
    }

    /// <summary>
    /// Reverse index from a soldier id to every academy row whose Soldier column holds that id;
    /// null until the first GetAcademyDatasWithSoldierID call builds it.
    /// </summary>
    public static Dictionary<SoldierId, List<AcademyData>> soldierIdToAcademyDatas;
    /// <summary>
    /// Returns the academy rows for one soldier, building the index from the whole academy table on
    /// first use.
    /// </summary>
    public static List<AcademyData> GetAcademyDatasWithSoldierID(SoldierId id)
    {
        if (LuaInject.HasPatch("DataManager", "GetAcademyDatasWithSoldierID"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetAcademyDatasWithSoldierID", id);
            return (List<AcademyData>)ret;
        }
        else
        {
            // Built once and never cleared in this class, so changes made to the academy table
            // afterwards do not show up in the index.
            if (soldierIdToAcademyDatas == null)
            {
                soldierIdToAcademyDatas = new Dictionary<SoldierId, List<AcademyData>>();
                // This local shadows the static academyDatas field; it holds whatever
                // GetAcademyDatas returned, which may come from a patch.
                var academyDatas = GetAcademyDatas();
                foreach (AcademyData data in academyDatas.dict.Values)
                {
                    // Rows are grouped in enumeration order: rows with Soldier 2, 2 and 5 give {2:
                    // [first, second], 5: [third]}.
                    if (soldierIdToAcademyDatas.ContainsKey((SoldierId)data.Soldier))
                    {
                        soldierIdToAcademyDatas[(SoldierId)data.Soldier].Add(data);
                    }
                    else
                    {
                        soldierIdToAcademyDatas[(SoldierId)data.Soldier] = new List<AcademyData>();
                        soldierIdToAcademyDatas[(SoldierId)data.Soldier].Add(data);
                    }
                }
            }

            // TryGetValue leaves results null for a soldier with no rows, so callers get null
            // rather than an empty list.
            List<AcademyData> results = null;
            soldierIdToAcademyDatas.TryGetValue(id, out results);
            return results;
        }
    }
    /// <summary>
    /// One academy row keyed by academy level.
    /// </summary>
    public static AcademyData GetAcademyData(int academyLevel)
    {
        if (LuaInject.HasPatch("DataManager", "GetAcademyData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetAcademyData", academyLevel);
            return (AcademyData)ret;
        }
        else
        {
            return academyDatas.GetData(academyLevel);
        }
    }

    /// <summary>
    /// Tutorial table container.
    /// </summary>
    public static TutorialDatas tutorialDatas = new TutorialDatas();
    public static TutorialDatas GetTutorialDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetTutorialDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTutorialDatas");
            return (TutorialDatas)ret;
        }
        else
        {
            return tutorialDatas.GetDatas();
        }
    }
    public static TutorialData GetTutorialData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetTutorialData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTutorialData", id);
            return (TutorialData)ret;
        }
        else
        {
            return tutorialDatas.GetData(id);
        }
    }


    /// <summary>
    /// Recharge table that is loaded per platform.
    /// </summary>
    public static RechargeDatas rechargeDatas = new RechargeDatas();
    /// <summary>
    /// The platform value is passed to the patch or to RechargeDatas.GetDatas, which decides which
    /// variant to load.
    /// </summary>
    public static RechargeDatas GetRechargeDatas(RechargeDatas.platform platform)
    {
        if (LuaInject.HasPatch("DataManager", "GetRechargeDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetRechargeDatas", platform);
            return (RechargeDatas)ret;
        }
        else
        {
            return rechargeDatas.GetDatas(platform);
        }
    }
    /// <summary>
    /// Takes no platform: it looks the id up in the shared rechargeDatas container as it stands.
    /// </summary>
    public static RechargeData GetRechargeData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetRechargeData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetRechargeData", id);
            return (RechargeData)ret;
        }
        else
        {
            return rechargeDatas.GetData(id);
        }
    }



    /// <summary>
    /// 拉取新充值表的数据(全平台统一表结构)
    /// </summary>
    public static void RequestNewRechargeDatas(Action successCallback = null)
    {
        // A patch takes over completely and receives the callback, so it is the patch's job to
        // invoke it.
        if (LuaInject.HasPatch("DataManager", "RequestNewRechargeDatas"))
        {
            LuaInject.CallPatch("DataManager", "RequestNewRechargeDatas", successCallback);
            return;
        }
        // After one successful fetch isDataUpdated stays true, so later calls skip the network and
        // run the callback synchronously, before this method returns.
        if (newRechargeDatas != null && newRechargeDatas.isDataUpdated)
        {
            Debug.Log("充值表数据在此前已经成功拉取");
            if (successCallback != null)
                successCallback();
            return;
        }
        // The request is asynchronous and this method returns at once; callers should wait for
        // successCallback rather than read the table right after the call.
        GONetworkManager.Instance.GetRechargeDatas((jsonData) =>
        {
            Debug.LogWarning("GetNewRechargeDatas -------- " + jsonData.ToString());
            // Only a code equal to BaseNetworkManager.CODE_OK counts as success; any other value
            // takes the local fallback below.
            if (Convert.ToInt32(jsonData["code"]) == BaseNetworkManager.CODE_OK)            
            {
                // The data field is expected to be a JSON array with one object per recharge row.
                var datas = jsonData["data"] as JsonArray;                
                // An existing container is reused, so rows from an earlier fetch stay and are
                // updated in place.
                if (newRechargeDatas == null)
                    newRechargeDatas = new NewRechargeDatas();
                // Overseas builds read one extra column, LocalPrice; otherwise both loops fill the
                // same fields the same way.
                if (BaseNetworkManager.IsOverSeaBuild())
                {
                    for (int i = 0; i < datas.Count; i++)
                    {
                        NewRechargeData data = new NewRechargeData();
                        var row = datas[i] as JsonObject;
                        // Each column goes through Convert, so a numeric column holding
                        // non-numeric text throws FormatException and stops the remaining rows
                        // from being merged.
                        data.ID                 = Convert.ToInt32(row["ID"]);
                        data.Name               = Convert.ToString(row["Name"]);
                        data.Type               = Convert.ToInt32(row["Type"]);
                        data.Rule               = Convert.ToInt32(row["Rule"]);
                        data.Number             = Convert.ToInt32(row["Number"]);
                        data.First_Reward       = Convert.ToInt32(row["First_Reward"]);
                        data.Routine_Reward     = Convert.ToInt32(row["Routine_Reward"]);
                        data.First_Image        = Convert.ToString(row["First_Image"]);
                        data.Image              = Convert.ToString(row["Image"]);
                        data.Price              = Convert.ToString(row["Price"]);
                        data.ProductId          = Convert.ToString(row["ProductId"]);
                        data.PriceName          = Convert.ToString(row["PriceName"]);
                        // LocalPrice is read only in this branch; in the other branch it keeps its
                        // default value.
                        data.LocalPrice         = Convert.ToInt32(row["LocalPrice"]);
                        // A known ID is merged into the existing object with CopyData, so
                        // references already handed out keep pointing at the same row.
                        if (newRechargeDatas.dict.ContainsKey(data.ID))
                        {
                            newRechargeDatas.dict[data.ID].CopyData(data);
                        }
                        else
                        {
                            // A new ID is added to list and dict together, which keeps both
                            // holding the same rows, with list in order of first arrival.
                            newRechargeDatas.list.Add(data);
                            newRechargeDatas.dict.Add(data.ID, data);
                        }
                    }
                }
                else
                {
                    // Same row mapping as the overseas loop, minus LocalPrice.
                    for (int i = 0; i < datas.Count; i++)
                    {
                        NewRechargeData data = new NewRechargeData();
                        var row = datas[i] as JsonObject;
                        data.ID                 = Convert.ToInt32(row["ID"]);
                        data.Name               = Convert.ToString(row["Name"]);
                        data.Type               = Convert.ToInt32(row["Type"]);
                        data.Rule               = Convert.ToInt32(row["Rule"]);
                        data.Number             = Convert.ToInt32(row["Number"]);
                        data.First_Reward       = Convert.ToInt32(row["First_Reward"]);
                        data.Routine_Reward     = Convert.ToInt32(row["Routine_Reward"]);
                        data.First_Image        = Convert.ToString(row["First_Image"]);
                        data.Image              = Convert.ToString(row["Image"]);
                        data.Price              = Convert.ToString(row["Price"]);
                        data.ProductId          = Convert.ToString(row["ProductId"]);
                        data.PriceName          = Convert.ToString(row["PriceName"]);
                        if (newRechargeDatas.dict.ContainsKey(data.ID))
                        {
                            newRechargeDatas.dict[data.ID].CopyData(data);
                        }
                        else
                        {
                            newRechargeDatas.list.Add(data);
                            newRechargeDatas.dict.Add(data.ID, data);
                        }
                    }
                }
                // Set only on success, after every row has been merged; this is the flag checked
                // by the early return above.
                newRechargeDatas.isDataUpdated = true;
                // The callback runs only here, on the success path.
                if(successCallback != null) successCallback.Invoke();
            }
            else
            {
                // 拉取新充值表失败，此时需要强制读取本地之前的数据
                Debug.LogWarning("新充值表未部署，将使用原有充值表数据");
                // Fallback: the local table for platform And is used whatever the current
                // platform. isDataUpdated stays false and successCallback is not called, so the
                // next request tries the network again.
                var datas = GetRechargeDatas(RechargeDatas.platform.And);
                // The fallback applies only when the local table has loaded with at least one row.
                if(datas != null && datas.dict != null && datas.dict.Count > 0)
                {
                    // Unlike the success path, this replaces newRechargeDatas with a fresh
                    // container and drops rows from any earlier fetch.
                    newRechargeDatas = new NewRechargeDatas();
                    foreach(RechargeData data in datas.dict.Values)
                    {
                        NewRechargeData newData = new NewRechargeData();
                        // Fields are copied one to one from the local row; LocalPrice has no
                        // counterpart here and is left at its default.
                        newData.ID                  = data.ID;
                        newData.Name                = data.Name;
                        newData.Type                = data.Type;
                        newData.Rule                = data.Rule;
                        newData.Number              = data.Number;
                        newData.First_Reward        = data.First_Reward;
                        newData.Routine_Reward      = data.Routine_Reward;
                        newData.First_Image         = data.First_Image;
                        newData.Image               = data.Image;
                        newData.Price               = data.Price;
                        newData.ProductId           = data.ProductId;
                        newData.PriceName           = data.PriceName;
                        // A duplicate ID keeps the first row met and skips the rest.
                        if (!newRechargeDatas.dict.ContainsKey(newData.ID))
                        {
                            newRechargeDatas.list.Add(newData);
                            newRechargeDatas.dict.Add(newData.ID, newData);
                        }
                    }
                }
                else
                {
                    // newRechargeDatas is left as it was before this request.
                    Debug.LogWarning("读取原有数据表数据失败");
                }
            }
        });
    }

    /// <summary>
    /// 返回当前作用域内充值表的数据  Dictionary<int, Data.NewRechargeData>
    /// </summary>
    public static Dictionary<int, NewRechargeData> GetNewRechargeDataDic()
    {
        // Returns the live ID-to-row dictionary of the fetched recharge table, or null if nothing
        // has been loaded yet.
        if (LuaInject.HasPatch("DataManager", "GetNewRechargeDataDic"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetNewRechargeDataDic");
            return (Dictionary<int, NewRechargeData>)ret;
        }
        else
        {
            // The shared dictionary itself is returned, not a copy, so edits made by callers
            // change the table for everyone.
            if (newRechargeDatas != null && newRechargeDatas.dict != null)
                return newRechargeDatas.dict;
            else
                return null;
        }
    }

    /// <summary>
    /// 返回当前作用域内充值表的数据  NewRechargeDatas
    /// </summary>
    public static NewRechargeDatas GetNewRechargeDatas()
    {
        // Returns the fetched recharge table, never null in the unpatched path.
        if (LuaInject.HasPatch("DataManager", "GetNewRechargeDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetNewRechargeDatas");
            return (NewRechargeDatas)ret;
        }
        else
        {
            // When nothing is loaded, a new container is made but not stored, so anything added to
            // it is lost and the next call makes another.
            if (newRechargeDatas != null)
                return newRechargeDatas;
            else
                return new NewRechargeDatas();
        }
    }

    /// <summary>
    /// 根据新充值表的Price获取美元兑换比例的等价值
    /// </summary>
    /// <returns></returns>
    public static float GetDollarPrice(int price)
    {
        // Maps a price value to a fixed dollar figure through a hard-coded table.
        if (LuaInject.HasPatch("DataManager", "GetDollarPrice"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetDollarPrice", price);
            // The patch result goes through Convert.ToSingle, so an integer or double returned
            // from Lua is accepted.
            return Convert.ToSingle(ret);
        }
        else
        {
            // A price not listed below leaves p at 0, so a result of 0 means no mapping exists.
            float p = 0;
            // Worked values: 98 gives 14.99, 648 gives 99.99, and 1, 3, 6 and 8 all give 0.99; the
            // cases are not in numeric order, which a switch does not need.
            switch (price)
            {
                case 1:
                    p = 0.99f;
                    break;
                case 3:
                    p = 0.99f;
                    break;
                case 8:
                    p = 0.99f;
                    break;
                case 25:
                    p = 3.99f;
                    break;
                case 6:
                    p = 0.99f;
                    break;
                case 30:
                    p = 4.99f;
                    break;
                case 98:
                    p = 14.99f;
                    break;
                case 198:
                    p = 29.99f;
                    break;
                case 298:
                    p = 44.99f;
                    break;
                case 648:
                    p = 99.99f;
                    break;
            }
            return p;
        }
    }

    /// <summary>
    /// 新充值表
    /// </summary>
    public static NewRechargeDatas newRechargeDatas = null;

    /// <summary>
    /// Gift table container.
    /// </summary>
    public static GiftDatas giftDatas = new GiftDatas();
    public static GiftDatas GetGiftDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetGiftDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetGiftDatas");
            return (GiftDatas)ret;
        }
        else
        {
            return giftDatas.GetDatas();
        }
    }
    public static GiftData GetGiftData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetGiftData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetGiftData", id);
            return (GiftData)ret;

        }
        else
        {
            return giftDatas.GetData(id);
        }
    }

    /// <summary>
    /// Login reward table container.
    /// </summary>
    public static LoginRewardDatas loginRewardDatas = new LoginRewardDatas();
    public static LoginRewardDatas GetLoginRewardDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetLoginRewardDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetLoginRewardDatas");
            return (LoginRewardDatas)ret;

        }
        else
        {
            return loginRewardDatas.GetDatas();
        }
    }
    public static LoginRewardData GetLoginRewardData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetLoginRewardData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetLoginRewardData", id);
            return (LoginRewardData)ret;

        }
        else
        {
            return loginRewardDatas.GetData(id);
        }
    }

    /// <summary>
    /// Month check-in table; its dict maps a month to that month's rows.
    /// </summary>
    public static MonthCheckInDatas monthCheckInDatas = new MonthCheckInDatas();
    public static MonthCheckInDatas GetMonthCheckInDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetMonthCheckInDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetMonthCheckInDatas");
            return (MonthCheckInDatas)ret;

        }
        else
        {
            return monthCheckInDatas.GetDatas();
        }
    }
    /// <summary>
    /// Returns all check-in rows of one month, or null if that month has no entry.
    /// </summary>
    public static Dictionary<int, MonthCheckInData> GetOneMonthCheckInDatas(int month)
    {
        if (LuaInject.HasPatch("DataManager", "GetOneMonthCheckInDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetOneMonthCheckInDatas", month);
            return (Dictionary<int, MonthCheckInData>)ret;
        }
        else
        {
            // Makes sure the table is loaded before dict is read; the returned container is not
            // needed because monthCheckInDatas is read directly.
            GetMonthCheckInDatas();
            Dictionary<int, MonthCheckInData> monthCheckInDic = null;
            // TryGetValue leaves the result null when the month is missing.
            monthCheckInDatas.dict.TryGetValue(month, out monthCheckInDic);
            return monthCheckInDic;
        }
    }
    /// <summary>
    /// A two-part key: the patch receives month and day as separate arguments.
    /// </summary>
    public static MonthCheckInData GetMonthCheckInData(int month, int day)
    {
        if (LuaInject.HasPatch("DataManager", "GetMonthCheckInData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetMonthCheckInData", month, day);
            return (MonthCheckInData)ret;

        }
        else
        {
            return monthCheckInDatas.GetData(month, day);
        }
    }

    /// <summary>
    /// City level-up reward table, read by level.
    /// </summary>
    public static CityLevelUpRewardDatas cityLevelUpRewardDatas = new CityLevelUpRewardDatas();
    public static CityLevelUpRewardDatas GetCityLevelUpRewardDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetCityLevelUpRewardDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetCityLevelUpRewardDatas");
            return (CityLevelUpRewardDatas)ret;
        }
        else
        {
            return cityLevelUpRewardDatas.GetDatas();
        }
    }
    public static CityLevelUpRewardData GetCityLevelUpRewardData(int level)
    {
        if (LuaInject.HasPatch("DataManager", "GetCityLevelUpRewardData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetCityLevelUpRewardData", level);
            return (CityLevelUpRewardData)ret;
        }
        else
        {
            return cityLevelUpRewardDatas.GetData(level);
        }
    }

    /// <summary>
    /// Hero level reward table container.
    /// </summary>
    public static HeroLevelRewardDatas heroLevelRewardDatas = new HeroLevelRewardDatas();
    public static HeroLevelRewardDatas GetHeroLevelRewardDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroLevelRewardDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroLevelRewardDatas");
            return (HeroLevelRewardDatas)ret;
        }
        else
        {
            return heroLevelRewardDatas.GetDatas();
        }
    }
    public static HeroLevelRewardData GetHeroLevelRewardData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetHeroLevelRewardData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetHeroLevelRewardData", id);
            return (HeroLevelRewardData)ret;
        }
        else
        {
            return heroLevelRewardDatas.GetData(id);
        }
    }

    /// <summary>
    /// Container for the YB reward table; the name is used as it stands.
    /// </summary>
    public static YBRewardDatas ybRewardDatas = new YBRewardDatas();
    public static YBRewardDatas GetYBRewardDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetYBRewardDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetYBRewardDatas");
            return (YBRewardDatas)ret;
        }
        else
        {
            return ybRewardDatas.GetDatas();
        }
    }
    public static YBRewardData GetYBRewardData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetYBRewardData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetYBRewardData", id);
            return (YBRewardData)ret;
        }
        else
        {
            return ybRewardDatas.GetData(id);
        }
    }

    /// <summary>
    /// Activity index table container.
    /// </summary>
    public static ActivityIndexDatas activityIndexDatas = new ActivityIndexDatas();
    public static ActivityIndexDatas GetActivityIndexDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetActivityIndexDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetActivityIndexDatas");
            return (ActivityIndexDatas)ret;
        }
        else
        {
            return activityIndexDatas.GetDatas();
        }
    }
    public static ActivityIndexData GetActivityIndexData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetActivityIndexData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetActivityIndexData", id);
            return (ActivityIndexData)ret;
        }
        else
        {
            return activityIndexDatas.GetData(id);
        }
    }

    /// <summary>
    /// Daily job table; its single-row getter GetDailyJobData comes after the month card getters.
    /// </summary>
    public static DailyJobDatas dailyJobDatas = new DailyJobDatas();
    public static DailyJobDatas GetDailyJobDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetDailyJobDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetDailyJobDatas");
            return (DailyJobDatas)ret;
        }
        else
        {
            return dailyJobDatas.GetDatas();
        }
    }



    /// <summary>
    /// Month card group purchase table; its getters leave "Group" out of their names and their
    /// patch strings.
    /// </summary>
    public static MonthCardGroupPurchaseDatas monthCardGroupPurchaseDatas = new MonthCardGroupPurchaseDatas();
    public static MonthCardGroupPurchaseDatas GetMonthCardPurchaseDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetMonthCardPurchaseDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetMonthCardPurchaseDatas");
            return (MonthCardGroupPurchaseDatas)ret;
        }
        else
        {
            return monthCardGroupPurchaseDatas.GetDatas();
        }
    }
    public static MonthCardGroupPurchaseData GetMonthCardPurchaseData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetMonthCardPurchaseData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetMonthCardPurchaseData", id);
            return (MonthCardGroupPurchaseData)ret;
        }
        else
        {
            return monthCardGroupPurchaseDatas.GetData(id);
        }
    }
    /// <summary>
    /// One daily job row by id from dailyJobDatas.
    /// </summary>
    public static DailyJobData GetDailyJobData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetDailyJobData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetDailyJobData", id);
            return (DailyJobData)ret;
        }
        else
        {
            return dailyJobDatas.GetData(id);
        }
    }

    /// <summary>
    /// Vassal table, read by vassal level.
    /// </summary>
    public static VassalDatas vassalDatas = new VassalDatas();

    public static VassalDatas GetVassalDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetVassalDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetVassalDatas");
            return (VassalDatas)ret;
        }
        else
        {
            return vassalDatas.GetDatas();
        }
    }
    public static VassalData GetVassalData(int vassalLevel)
    {
        if (LuaInject.HasPatch("DataManager", "GetVassalData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetVassalData", vassalLevel);
            return (VassalData)ret;
        }
        else
        {
            return vassalDatas.GetData(vassalLevel);
        }
    }

    /// <summary>
    /// Family level table container.
    /// </summary>
    public static FamilyLevelDatas familyLevelDatas = new FamilyLevelDatas();
    public static FamilyLevelDatas GetFamilyLevelDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetFamilyLevelDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFamilyLevelDatas");
            return (FamilyLevelDatas)ret;
        }
        else
        {
            return familyLevelDatas.GetDatas();
        }
    }
    public static FamilyLevelData GetFamilyLevelData(int level)
    {
        if (LuaInject.HasPatch("DataManager", "GetFamilyLevelData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFamilyLevelData", level);
            return (FamilyLevelData)ret;
        }
        else
        {
            return familyLevelDatas.GetData(level);
        }
    }

    /// <summary>
    /// Family signing table; its dict maps a level to a list of rows.
    /// </summary>
    public static FamilySigningDatas familySigningDatas = new FamilySigningDatas();
    public static FamilySigningDatas GetFamilySigningDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetFamilySigningDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFamilySigningDatas");
            return (FamilySigningDatas)ret;
        }
        else
        {
            return familySigningDatas.GetDatas();
        }
    }

    /// <summary>
    /// Returns every signing row for one level as a list, or null when the level has none.
    /// </summary>
    public static List<FamilySigningData> GetFamilySigningData(int level)
    {
        if (LuaInject.HasPatch("DataManager", "GetFamilySigningData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFamilySigningData", level);
            return (List<FamilySigningData>)ret;
        }
        else
        {
            // Loads the table on first use, since dict stays null until then.
            if (familySigningDatas.dict == null)
                GetFamilySigningDatas();
            List<FamilySigningData> retDatas = null;
            // The stored list itself is returned, so changing it changes the shared table.
            familySigningDatas.dict.TryGetValue(level, out retDatas);
            return retDatas;
        }
    }

    /// <summary>
    /// VIP data lives on the Lua side; this returns it as a LuaTable instead of a C# container.
    /// </summary>
    public static LuaTable GetVipDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetVipDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetVipDatas");
            return (LuaTable)ret;
        }
        else
        {
            // Calls the Lua function LuaDataManager.GetVipDatas and keeps its first return value;
            // the as cast gives null if that value is not a table.
            return LuaFramework.Util.CallMethod("LuaDataManager.GetVipDatas")[0] as LuaTable;
        }
    }

    /// <summary>
    /// One VIP level's data as a LuaTable.
    /// </summary>
    public static LuaTable GetVipData(int vipLevel)
    {
        if (LuaInject.HasPatch("DataManager", "GetVipData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetVipData", vipLevel);
            return (LuaTable)ret;
        }
        else
        {
            // vipLevel is passed on to the Lua function LuaDataManager.GetVipData; a non-table
            // first result becomes null.
            return LuaFramework.Util.CallMethod("LuaDataManager.GetVipData", vipLevel)[0] as LuaTable;
        }
    }

    /// <summary>
    /// Task table container.
    /// </summary>
    public static TaskDatas taskDatas = new TaskDatas();
    public static TaskDatas GetTaskDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetTaskDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTaskDatas");
            return (TaskDatas)ret;
        }
        else
        {
            return taskDatas.GetDatas();
        }
    }
    public static TaskData GetTaskData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetTaskData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTaskData", id);
            return (TaskData)ret;
        }
        else
        {
            return taskDatas.GetData(id);
        }
    }
    /// <summary>
    /// Event task table container.
    /// </summary>
    public static EventTaskDatas eventTaskDatas = new EventTaskDatas();

    public static EventTaskDatas GetEventTaskDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetEventTaskDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEventTaskDatas");
            return (EventTaskDatas)ret;
        }
        else
        {
            return eventTaskDatas.GetDatas();
        }
    }
    public static EventTaskData GetEventTaskData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetEventTaskData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetEventTaskData", id);
            return (EventTaskData)ret;
        }
        else
        {
            return eventTaskDatas.GetData(id);
        }
    }

    /// <summary>
    /// Task NPC table container.
    /// </summary>
    public static TaskNPCDatas taskNPCDatas = new TaskNPCDatas();

    /// <summary>
    /// The getter is named GetNPCDatas, while the row getter is GetTaskNPCData; both read
    /// taskNPCDatas.
    /// </summary>
    public static TaskNPCDatas GetNPCDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetNPCDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetNPCDatas");
            return (TaskNPCDatas)ret;
        }
        else
        {
            return taskNPCDatas.GetDatas();
        }
    }
    public static TaskNPCData GetTaskNPCData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetTaskNPCData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTaskNPCData", id);
            return (TaskNPCData)ret;
        }
        else
        {
            return taskNPCDatas.GetData(id);
        }
    }

    /// <summary>
    /// Team reward table; its getter and patch string start with a lower-case g.
    /// </summary>
    public static TeamRewardDatas teamRewardDatas = new TeamRewardDatas();
    public static TeamRewardDatas getTeamRewardDatas()
    {
        if (LuaInject.HasPatch("DataManager", "getTeamRewardDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "getTeamRewardDatas");
            return (TeamRewardDatas)ret;
        }
        else
        {
            // Returns the static instance as it is, without calling a GetDatas load step.
            return teamRewardDatas;
        }
    }
    /// <summary>
    /// Containers for the prop, shop and reward tables whose getters appear earlier in the class.
    /// </summary>
    public static PropDatas propDatas = new PropDatas();

    public static MerchandisePriceDatas merchandisePriceDatas = new MerchandisePriceDatas();

    /// <summary>
    /// secretDatas serves the secret shop getters despite the shorter name.
    /// </summary>
    public static TraderDatas traderDatas = new TraderDatas();
    public static SecretShopDatas secretDatas = new SecretShopDatas();
    public static FamilyMarketDatas familyMarketDatas = new FamilyMarketDatas();
    public static AttackCityRewardDatas attackCityRewardDatas = new AttackCityRewardDatas();
    public static OnlineRewardDatas onlineRewardDatas = new OnlineRewardDatas();
    public static GrowFundDatas growFundDatas = new GrowFundDatas();

    /// <summary>
    /// Faction battle table, read by ID.
    /// </summary>
    public static FactionBattleDatas factionBattleDatas = new FactionBattleDatas();

    public static FactionBattleDatas GetFactionBattleDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetFactionBattleDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFactionBattleDatas");
            return (FactionBattleDatas)ret;
        }
        else
        {
            return factionBattleDatas.GetDatas();
        }
    }
    public static FactionBattleData GetFactionBattleData(int ID)
    {
        if (LuaInject.HasPatch("DataManager", "GetFactionBattleData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFactionBattleData", ID);
            return (FactionBattleData)ret;
        }
        else
        {
            return factionBattleDatas.GetData(ID);
        }
    }

    /// <summary>
    /// Map grids for faction battles, one per map id.
    /// </summary>
    public static FactionMapDatas factionMapDatas = new FactionMapDatas();

    /// <summary>
    /// Returns the map as a two-dimensional MapNode grid instead of a table container.
    /// </summary>
    public static MapNode[,] GetFactionMapData(int mapId)
    {
        if (LuaInject.HasPatch("DataManager", "GetFactionMapData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFactionMapData", mapId);
            return (MapNode[,])ret;
        }
        else
        {
            return factionMapDatas.GetData(mapId);
        }
    }

    /// <summary>
    /// Faction map cell tables, loaded per faction battle.
    /// </summary>
    public static FactionMapCellDatas factionMapCellDatas = new FactionMapCellDatas();
    /// <summary>
    /// factionBattleId picks which set of cells FactionMapCellDatas.GetDatas returns.
    /// </summary>
    public static FactionMapCellDatas GetFactionMapCellDatas(int factionBattleId)
    {
        if (LuaInject.HasPatch("DataManager", "GetFactionMapCellDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetFactionMapCellDatas", factionBattleId);
            return (FactionMapCellDatas)ret;
        }
        else
        {
            return factionMapCellDatas.GetDatas(factionBattleId);
        }
    }

    /// <summary>
    /// Terrain table container; only a whole-table getter is provided.
    /// </summary>
    public static TerrainDatas terrainDatas = new TerrainDatas();

    public static TerrainDatas GetTerrainDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetTerrainDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetTerrainDatas");
            return (TerrainDatas)ret;
        }
        else
        {
            return terrainDatas.GetDatas();
        }
    }

    /// <summary>
    /// Map grids per state.
    /// </summary>
    public static StateMapDatas stateMapDatas = new StateMapDatas();

    /// <summary>
    /// Returns the MapNode grid for stateId from StateMapDatas.
    /// </summary>
    public static MapNode[,] GetStateMapData(int stateId)
    {
        if (LuaInject.HasPatch("DataManager", "GetStateMapData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetStateMapData", stateId);
            return (MapNode[,])ret;
        }
        else
        {
            return stateMapDatas.GetData(stateId);
        }
    }

    /// <summary>
    /// State parameter table container.
    /// </summary>
    public static StateParamDatas stateParamDatas = new StateParamDatas();

    public static StateParamDatas GetStateParamDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetStateParamDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetStateParamDatas");
            return (StateParamDatas)ret;
        }
        else
        {
            return stateParamDatas.GetDatas();
        }
    }
    /// <summary>
    /// One parameter row per state id.
    /// </summary>
    public static StateParamData GetStateParamData(int stateId)
    {
        if (LuaInject.HasPatch("DataManager", "GetStateParamData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetStateParamData", stateId);
            return (StateParamData)ret;
        }
        else
        {
            // Delegates to the container's own GetStateParamData rather than to a GetData method.
            return stateParamDatas.GetStateParamData(stateId);
        }
    }

    /// <summary>
    /// City table; it is read by city id, by state, and by state plus site.
    /// </summary>
    public static CityDatas cityDatas = new CityDatas();
    public static CityDatas GetCityDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetCityDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetCityDatas");
            return (CityDatas)ret;
        }
        else
        {
            return cityDatas.GetDatas();
        }
    }
    public static CityData GetCityData(int cityId)
    {
        if (LuaInject.HasPatch("DataManager", "GetCityData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetCityData", cityId);
            return (CityData)ret;
        }
        else
        {
            return cityDatas.GetData(cityId);
        }
    }
    /// <summary>
    /// All cities of one state, keyed as StateCityDatas builds them.
    /// </summary>
    public static Dictionary<int, CityData> GetStateCityDatas(int stateId)
    {
        if (LuaInject.HasPatch("DataManager", "GetStateCityDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetStateCityDatas", stateId);
            return (Dictionary<int, CityData>)ret;
        }
        else
        {
            return cityDatas.GetStateCityDatas(stateId);
        }
    }
    /// <summary>
    /// Resolves a state id and a site id to a city id; both values go to the patch.
    /// </summary>
    public static int GetCityId(int stateId, int siteId)
    {
        if (LuaInject.HasPatch("DataManager", "GetCityId"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetCityId", stateId, siteId);
            // The patch result goes through Convert.ToInt32, so a null result becomes 0.
            return Convert.ToInt32(ret);
        }
        else
        {
            return cityDatas.GetCityId(stateId, siteId);
        }
    }


    /// <summary>
    /// Pass table, read as a whole, per state, or per city id.
    /// </summary>
    public static PassDatas passDatas = new PassDatas();

    public static PassDatas GetPassDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetPassDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetPassDatas");
            return (PassDatas)ret;
        }
        else
        {
            return passDatas.GetDatas();
        }
    }

    /// <summary>
    /// The pass rows of one state, as a dictionary.
    /// </summary>
    public static Dictionary<int, PassData> GetStatePassDatas(int stateId)
    {
        if (LuaInject.HasPatch("DataManager", "GetStatePassDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetStatePassDatas", stateId);
            return (Dictionary<int, PassData>)ret;
        }
        else
        {
            return passDatas.GetStateDatas(stateId);
        }
    }

    /// <summary>
    /// Only the pass ids of one state, as a list.
    /// </summary>
    public static List<int> GetStatePassIdList(int stateId)
    {
        if (LuaInject.HasPatch("DataManager", "GetStatePassIdList"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetStatePassIdList", stateId);
            return (List<int>)ret;
        }
        else
        {
            return passDatas.GetStatePassIdList(stateId);
        }
    }

    /// <summary>
    /// Keyed by cityId; PassDatas.GetData makes the lookup.
    /// </summary>
    public static PassData GetPassData(int cityId)
    {
        if (LuaInject.HasPatch("DataManager", "GetPassData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetPassData", cityId);
            return (PassData)ret;
        }
        else
        {
            return passDatas.GetData(cityId);
        }
    }

    /// <summary>
    /// Module unlock table container.
    /// </summary>
    public static ModuleUnlockDatas moduleUnlockDatas = new ModuleUnlockDatas();
    public static ModuleUnlockDatas GetModuleUnlockDatas()
    {
        if (LuaInject.HasPatch("DataManager", "GetModuleUnlockDatas"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetModuleUnlockDatas");
            return (ModuleUnlockDatas)ret;
        }
        else
        {
            return moduleUnlockDatas.GetDatas();
        }
    }
    public static ModuleUnlockData GetModuleUnlockData(int id)
    {
        if (LuaInject.HasPatch("DataManager", "GetModuleUnlockData"))
        {
            object ret = LuaInject.CallPatch("DataManager", "GetModuleUnlockData", id);
            return (ModuleUnlockData)ret;
        }
        else
        {
            return moduleUnlockDatas.GetData(id);
        }
    }

    /// <summary>
    /// Output slot for LoadTextDataFromStreaming: null until a download succeeds, then the decoded
    /// text of the most recent successful one.
    /// </summary>
    public static string textDataCache = null;
    /// <summary>
    /// Coroutine with no patch check; it must be run by a MonoBehaviour, and callers read
    /// textDataCache only after it has finished.
    /// </summary>
    public static IEnumerator LoadTextDataFromStreaming(string dataPath)
    {
        // dataPath is a URL, so a local StreamingAssets path needs the form WWW accepts on the
        // current platform.
        WWW www = new WWW(dataPath);
        // Suspends the coroutine until the download has finished, whether it succeeded or failed.
        yield return www;
        // An empty error means success; on failure nothing is logged and textDataCache keeps its
        // previous value.
        if (string.IsNullOrEmpty(www.error))
        {
            var storageBytes = www.bytes;

            // The key comes from the platform layer each time the coroutine runs.
            var k = PlatformInterfaces.GetUnzipKey();
            // With a non-empty key the bytes are XOR-decoded with it before UTF-8 decoding;
            // otherwise they are decoded as they are.
            if (!string.IsNullOrEmpty(k))
            {
                storageBytes = EncodeUtil.XorEncryptionData(storageBytes, k);
            }

            // Decodes the bytes as UTF-8 and overwrites any earlier cached text.
            textDataCache = UTF8Encoding.UTF8.GetString(storageBytes);
        }
        // Runs on both the success and the failure path, so the WWW object is always released.
        www.Dispose();
        // Yields once more before finishing, so the coroutine ends one frame after the text is
        // set.
        yield return 0;
    }

    /// <summary>
    /// Tables folder under the persistent data path; LoadPath and LoadTextAsset build every file
    /// path from it.
    /// </summary>
    public static string loadPath = GetPersitentDataPath.PersistentDataPath + "/Tables/";
}
