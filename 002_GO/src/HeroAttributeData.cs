/*
 * Loads the hero attribute table from the "Hero/HeroAttributeData" text asset, deserializes it
 * with JsonFx into an array, and indexes the rows by ID in dict. GetData calls GetDatas on first
 * use, so callers can call either one first. Each public method first checks LuaInject.HasPatch
 * for its class and method name; when that reports a patch, the method returns the patch result
 * and skips its own body.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class HeroAttributeDatas
{
	public Dictionary<int, HeroAttributeData> dict;
	public HeroAttributeDatas(){

	}

	public HeroAttributeDatas GetDatas()
	{
		if (LuaInject.HasPatch("HeroAttributeDatas", "GetDatas"))
		{
			object ret = LuaInject.CallPatch("HeroAttributeDatas", "GetDatas", this);
			return (HeroAttributeDatas)ret;
		}
		if (dict == null)
		{
			string content = DataManager.LoadTextAsset("Hero/HeroAttributeData");
			JsonReader reader = new JsonReader(content);
			HeroAttributeData[] array = reader.Deserialize<HeroAttributeData[]>();
			// dict is assigned before the loop fills it, and a repeated ID makes Dictionary.Add
			// throw.
			dict = new Dictionary<int, HeroAttributeData>(array.Length);

			foreach (HeroAttributeData obj in array)
			{
				dict.Add(obj.ID, obj);
			}
		}

		return this;
	}

    public HeroAttributeData GetData(int id)
    {
        if(LuaInject.HasPatch("HeroAttributeDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("HeroAttributeDatas", "GetData", this, id);
            return (HeroAttributeData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		HeroAttributeData result = null;
		dict.TryGetValue(id, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class HeroAttributeData
{
    public int ID;
    public string Name;
    public int Leadership;
    public int Wisdom;
    public int Force;
    public int Politics;
    public int Fortune;
    public int Aptitude_Leadership;
    public int Aptitude_Wisdom;
    public int Aptitude_Force;
    public int Aptitude_Politics;
    public int Aptitude_Fortune;

}
