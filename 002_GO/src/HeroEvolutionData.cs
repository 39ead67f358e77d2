/*
 * Loads hero evolution rows from "Hero/HeroEvolutionData" on first use and indexes them by ID,
 * with no per-record preprocessing. GetData calls GetDatas while dict is still null and returns
 * null for an ID not in the table. Either method returns the result of a registered LuaInject
 * patch in place of its own body.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class HeroEvolutionDatas
{
    public Dictionary<int, HeroEvolutionData> dict;
    public HeroEvolutionDatas(){

    }

    public HeroEvolutionDatas GetDatas()
    {
        if (LuaInject.HasPatch("HeroEvolutionDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("HeroEvolutionDatas", "GetDatas", this);
            return (HeroEvolutionDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Hero/HeroEvolutionData");
            JsonReader reader = new JsonReader(content);
            HeroEvolutionData[] array = reader.Deserialize<HeroEvolutionData[]>();
            dict = new Dictionary<int, HeroEvolutionData>(array.Length);

            foreach (HeroEvolutionData obj in array)
            {
                dict.Add(obj.ID, obj);
            }
        }

        return this;
    }

    public HeroEvolutionData GetData(int id)
    {
        if(LuaInject.HasPatch("HeroEvolutionDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("HeroEvolutionDatas", "GetData", this, id);
            return (HeroEvolutionData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		HeroEvolutionData result = null;
		// TryGetValue sets result to null on a miss, so callers must check for null rather than
		// expect an exception.
		dict.TryGetValue(id, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class HeroEvolutionData
{
    public int ID;
    public int Quality;
    public int Level;
    public int ConsumeCount;
    public int Money;
    public float Ratio;
}
