/*
 * Loads the hero transfer table from "Hero/HeroTransferData" once and indexes it by Star. GetData
 * loads on demand and returns null for a missing key. Both methods return the result of a
 * registered LuaInject patch instead of running their own body.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class HeroTransferDatas
{
    public Dictionary<int, HeroTransferData> dict;
    public HeroTransferDatas(){

    }

    public HeroTransferDatas GetDatas()
    {
        if (LuaInject.HasPatch("HeroTransferDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("HeroTransferDatas", "GetDatas", this);
            return (HeroTransferDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Hero/HeroTransferData");
            JsonReader reader = new JsonReader(content);
            HeroTransferData[] array = reader.Deserialize<HeroTransferData[]>();
            dict = new Dictionary<int, HeroTransferData>(array.Length);

            foreach (HeroTransferData obj in array)
            {
                // A repeated Star value makes Dictionary.Add throw.
                dict.Add(obj.Star, obj);
            }
        }

        return this;
    }

    /// <summary>
    /// The parameter is named level but is matched against the Star key; for example, GetData(3)
    /// returns the row whose Star is 3.
    /// </summary>
    public HeroTransferData GetData(int level)
    {
        if (LuaInject.HasPatch("HeroTransferDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("HeroTransferDatas", "GetData", this, level);
            return (HeroTransferData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		HeroTransferData result = null;
		dict.TryGetValue(level, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class HeroTransferData
{
    public int Star;
    public int CardNum;
    public int QualityGold;
}
