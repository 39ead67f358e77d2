/*
 * Loads hero skill sets from "Hero/HeroSkillData" and calls Arrange on each record. Arrange
 * collects the record's non-zero Skill_1 to Skill_4 values into SkillList, and the records are
 * then indexed by ID. GetData loads on its first call and returns null for unknown IDs. A
 * registered LuaInject patch replaces the body of any of the three methods.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class HeroSkillDatas
{
    public Dictionary<int, HeroSkillData> dict;
    public HeroSkillDatas(){

    }

    public HeroSkillDatas GetDatas()
    {
        if (LuaInject.HasPatch("HeroSkillDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("HeroSkillDatas", "GetDatas", this);
            return (HeroSkillDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Hero/HeroSkillData");
            JsonReader reader = new JsonReader(content);
            HeroSkillData[] array = reader.Deserialize<HeroSkillData[]>();
            dict = new Dictionary<int, HeroSkillData>(array.Length);
            foreach (HeroSkillData obj in array)
            {
                obj.Arrange();
                dict.Add(obj.ID, obj);
            }
        }

        return this;
    }

    public HeroSkillData GetData(int id)
    {
        if(LuaInject.HasPatch("HeroSkillDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("HeroSkillDatas", "GetData", this, id);
            return (HeroSkillData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		HeroSkillData result = null;
		dict.TryGetValue(id, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class HeroSkillData
{
    public int ID;
    public string Name;
    public int Skill_1;
    public int Skill_2;
    public int Skill_3;
    public int Skill_4;

    /// <summary>
    /// Holds only the non-zero slots, in slot order, so an index here need not match the slot
    /// number.
    /// </summary>
    public List<int> SkillList = new List<int>(4);

    public void Arrange()
    {
        if (LuaInject.HasPatch("HeroSkillData", "Arrange"))
        {
            object ret = LuaInject.CallPatch("HeroSkillData", "Arrange", this);
            return;
        }

        // The emptiness check stops repeated calls from appending duplicates. Example: Skill_1 =
        // 5, Skill_2 = 0, Skill_3 = 7 and Skill_4 = 0 give [5, 7]. All zeros leave the list empty.
        if (SkillList.Count == 0)
        {
            if (Skill_1 != 0)
            {
                SkillList.Add(Skill_1);
            }

            if (Skill_2 != 0)
            {
                SkillList.Add(Skill_2);
            }

            if (Skill_3 != 0)
            {
                SkillList.Add(Skill_3);
            }

            if (Skill_4 != 0)
            {
                SkillList.Add(Skill_4);
            }
        }
    }
}
