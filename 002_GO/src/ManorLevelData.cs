/*
 * Loads manor levels from the "Manor/CityLevelData" asset and indexes them by Level. Before each
 * row is stored, Arrange, UnlockBuildingList and UnlockResrouceList turn its raw fields into
 * lists. Arrange gathers the non-zero building requirements as (building, level) pairs, and the
 * other two parse underscore-separated ID strings into integer lists. GetData loads on demand and
 * returns null for an absent level. Each method returns early with the result of a registered
 * LuaInject patch.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;
using BeltaVel.ExtendType;

public class ManorLevelDatas
{
    public Dictionary<int, ManorLevelData> dict;
    public ManorLevelDatas(){

    }

    public ManorLevelDatas GetDatas()
    {
        if (LuaInject.HasPatch("ManorLevelDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("ManorLevelDatas", "GetDatas", this);
            return (ManorLevelDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Manor/CityLevelData");
            JsonReader reader = new JsonReader(content);
            ManorLevelData[] array = reader.Deserialize<ManorLevelData[]>();
            dict = new Dictionary<int, ManorLevelData>(array.Length);
            foreach (ManorLevelData obj in array)
            {
                // The three conversions run before the row is added, so each stored row already
                // has its lists filled.
                obj.Arrange();
                obj.UnlockBuildingList();
                obj.UnlockResrouceList();
                dict.Add(obj.Level, obj);
            }
        }

        return this;
    }

    public ManorLevelData GetData(int level)
    {
        if (LuaInject.HasPatch("ManorLevelDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("ManorLevelDatas", "GetData", this, level);
            return (ManorLevelData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		ManorLevelData result = null;
		dict.TryGetValue(level, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class ManorLevelData
{
    public int Level;
    public int Class;
    public int NeedRank;
    public string Name;
    public int NeedBuilding1;
    public int NeedBuildingLevel1;
    public int NeedBuilding2;
    public int NeedBuildingLevel2;

    /// <summary>
    /// Pairs are (NeedBuildingN, NeedBuildingLevelN). The list is empty when both building fields
    /// are 0.
    /// </summary>
    public List<Pair<int, int>> NeedBuildingList = new List<Pair<int,int>>(2);

    public string UnlockResource;
    public int UnlockSoldier;
    public string UnlockBuilding;
    public int DeployLimit;

    public List<int> UnlockBuildingsList = new List<int>(2);
    public List<int> UnlockResourceList = new List<int>(2);

    public void Arrange()
    {
        if (LuaInject.HasPatch("ManorLevelData", "Arrange"))
        {
            object ret = LuaInject.CallPatch("ManorLevelData", "Arrange", this);
            return;
        }

        // The emptiness check means a second call adds nothing. Example: NeedBuilding1 = 2 at
        // level 4 with NeedBuilding2 = 0 gives just (2, 4).
        if (this.NeedBuildingList.Count == 0)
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
    }


    /// <summary>
    /// Unlike Arrange, this method has no emptiness check, so each call appends again; GetDatas
    /// calls it once per row.
    /// </summary>
    public void UnlockBuildingList()
    {
        if (LuaInject.HasPatch("ManorLevelData", "UnlockBuildingList"))
        {
            object ret = LuaInject.CallPatch("ManorLevelData", "UnlockBuildingList", this);
            return;
        }
        // Split on a string with no "_" returns the whole string, so both branches add the same
        // values. Example: "3_5" adds 3 and 5, "4" adds 4, and "0" adds 0 rather than nothing. A
        // null field throws at Contains, and an empty one makes Convert.ToInt32 throw
        // FormatException.
        if (UnlockBuilding.Contains("_"))
        {
            string[] array = UnlockBuilding.Split('_');
            for (int i = 0; i < array.Length; i++)
            {
                UnlockBuildingsList.Add(System.Convert.ToInt32(array[i]));
            }
        }
        else
        {
            UnlockBuildingsList.Add(System.Convert.ToInt32(UnlockBuilding));
        }
    }

    /// <summary>
    /// Parses UnlockResource into UnlockResourceList by the same rules as UnlockBuildingList, and
    /// also appends on every call.
    /// </summary>
    public void UnlockResrouceList()
    {
        if (LuaInject.HasPatch("ManorLevelData", "UnlockResrouceList"))
        {
            object ret = LuaInject.CallPatch("ManorLevelData", "UnlockResrouceList", this);
            return;
        }
        if (UnlockResource.Contains("_"))
        {
            string[] array = UnlockResource.Split('_');
            for (int i = 0; i < array.Length; i++)
            {
                UnlockResourceList.Add(System.Convert.ToInt32(array[i]));
            }
        }
        else
        {
            UnlockResourceList.Add(System.Convert.ToInt32(UnlockResource));
        }
    }

}
