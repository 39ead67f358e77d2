/*
 * Loads hero training rows from "Hero/HeroTrainData" and calls Arrange on each, which gathers up
 * to three resource costs into ConsumeResourceList. The rows are indexed by Level rather than by
 * an ID. GetData takes that level, loads the table if needed and returns null for a level that is
 * not present. Each of the methods yields to a registered LuaInject patch instead of running its
 * own body.
 */
using System.Collections.Generic;
using JsonFx.Json;
using BeltaVel.ExtendType;

public class HeroTrainDatas
{
    public Dictionary<int, HeroTrainData> dict;
    public HeroTrainDatas(){

    }

    public HeroTrainDatas GetDatas()
    {
        if (LuaInject.HasPatch("HeroTrainDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("HeroTrainDatas", "GetDatas", this);
            return (HeroTrainDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Hero/HeroTrainData");
            JsonReader reader = new JsonReader(content);
            HeroTrainData[] array = reader.Deserialize<HeroTrainData[]>();
            dict = new Dictionary<int, HeroTrainData>(array.Length);
            foreach (HeroTrainData obj in array)
            {
                obj.Arrange();
                // Level is the key, so two rows with the same Level make Dictionary.Add throw.
                dict.Add(obj.Level, obj);
            }
        }

        return this;
    }

    public HeroTrainData GetData(int level)
    {
        if(LuaInject.HasPatch("HeroTrainDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("HeroTrainDatas", "GetData", this, level);
            return (HeroTrainData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		HeroTrainData result = null;
		dict.TryGetValue(level, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class HeroTrainData
{
    public int Level;
    public int limit;
    public int HeroLevel;
    public int ConsumeResource1;
    public int ConsumeResourceCount1;
    public int ConsumeResource2;
    public int ConsumeResourceCount2;
    public int ConsumeResource3;
    public int ConsumeResourceCount3;

    /// <summary>
    /// Each Pair is built as (resource, count) from one ConsumeResourceN and ConsumeResourceCountN
    /// pair of fields.
    /// </summary>
    public List<Pair<int, int>> ConsumeResourceList = new List<Pair<int, int>>(3);

    public void Arrange()
    {
        if (LuaInject.HasPatch("HeroTrainData", "Arrange"))
        {
            object ret = LuaInject.CallPatch("HeroTrainData", "Arrange", this);
            return;
        }

        // The list is built only while it is empty, so calling Arrange twice adds nothing. A zero
        // resource skips its slot whatever its count. Example: resources 11, 0 and 13 with counts
        // 5, 9 and 2 give (11, 5) and (13, 2).
        if (this.ConsumeResourceList.Count == 0)
        {
            if (this.ConsumeResource1 != 0)
            {
                this.ConsumeResourceList.Add(new Pair<int, int>(this.ConsumeResource1, this.ConsumeResourceCount1));
            }

            if (this.ConsumeResource2 != 0)
            {
                this.ConsumeResourceList.Add(new Pair<int, int>(this.ConsumeResource2, this.ConsumeResourceCount2));
            }

            if (this.ConsumeResource3 != 0)
            {
                this.ConsumeResourceList.Add(new Pair<int, int>(this.ConsumeResource3, this.ConsumeResourceCount3));
            }
        }
    }
}
