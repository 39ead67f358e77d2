/*
 * Loads hero upgrade costs from "Hero/HeroUpgradeData" on first use and indexes them by Level,
 * with each row naming one resource and its count. GetData loads the table when dict is null and
 * returns null for a level with no row. A registered LuaInject patch replaces either method's
 * body.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class HeroUpgradeDatas
{
    public Dictionary<int, HeroUpgradeData> dict;
    public HeroUpgradeDatas(){

    }

    public HeroUpgradeDatas GetDatas()
    {
        if (LuaInject.HasPatch("HeroUpgradeDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("HeroUpgradeDatas", "GetDatas", this);
            return (HeroUpgradeDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Hero/HeroUpgradeData");
            JsonReader reader = new JsonReader(content);
            HeroUpgradeData[] array = reader.Deserialize<HeroUpgradeData[]>();
            dict = new Dictionary<int, HeroUpgradeData>(array.Length);
            foreach (HeroUpgradeData obj in array)
            {
                // Keyed by Level, so each level can have only one row; a duplicate makes
                // Dictionary.Add throw.
                dict.Add(obj.Level, obj);
            }
        }

        return this;
    }

    public HeroUpgradeData GetData(int level)
    {
        if (LuaInject.HasPatch("HeroUpgradeDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("HeroUpgradeDatas", "GetData", this, level);
            return (HeroUpgradeData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		// A level outside the table gives null, not an exception.
		HeroUpgradeData result = null;
		dict.TryGetValue(level, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class HeroUpgradeData
{
    public int Level;
    public int ConsumeResource;
    public int ConsumeResourceCount;


}
