/*
 * Loads skills from "Hero/SkillData" on first use and stores each one under the key ID * 10 +
 * Evolution. While loading, it also parses the underscore-separated SoldierRestriction and
 * BuildingRestriction strings into int arrays on the same record. GetData expects that combined
 * key and returns null when it is absent. Both methods give way to a registered LuaInject patch.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;
using BeltaVel.ExtendType;

public class SkillDatas
{
    public Dictionary<int, SkillData> dict;
    public SkillDatas(){

    }

    public SkillDatas GetDatas()
    {
        if (LuaInject.HasPatch("SkillDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SkillDatas", "GetDatas", this);
            return (SkillDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Hero/SkillData");
            JsonReader reader = new JsonReader(content);
            SkillData[] array = reader.Deserialize<SkillData[]>();
            dict = new Dictionary<int, SkillData>(array.Length);
            foreach (SkillData obj in array)
            {
                // Example: ID 1203 at Evolution 2 is stored under 12032. Keys stay unique only
                // while Evolution is 0 to 9: ID 1 at Evolution 12 and ID 2 at Evolution 2 both
                // give 22, and Add throws.
                dict.Add(obj.ID * 10 + obj.Evolution, obj);

                // Parsing happens after the Add, so the record is already in dict if a part fails.
                // "0" yields [0], an empty string makes Convert.ToInt32 throw FormatException, and
                // a null string throws at Split.
                string[] subText = obj.SoldierRestriction.Split('_');
                obj.SoldierRestrictionArray = new int[subText.Length];
                int idx = 0;
                foreach (string str in subText)
                {
                    obj.SoldierRestrictionArray[idx] = System.Convert.ToInt32(str);
                    ++idx;
                }


                string[] subText1 = obj.BuildingRestriction.Split('_');
                obj.BuildingRestrictionArray = new int[subText1.Length];
                idx = 0;
                foreach (string str in subText1)
                {
                    obj.BuildingRestrictionArray[idx] = System.Convert.ToInt32(str);
                    ++idx;
                }
            }
        }

        return this;
    }

    public SkillData GetData(int id)
    {
        if(LuaInject.HasPatch("SkillDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SkillDatas", "GetData", this, id);
            return (SkillData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		SkillData result = null;
		dict.TryGetValue(id, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class SkillData
{
    public int ID;
    public int Evolution;
    public string Name;
    public int ForceEffective;
    public int Type;
    public string BuildingRestriction;
    public string SoldierRestriction;
    public string SoldierStar;
    public string Combatmode;
    public int Condition;
    public int Opportunity;
    public float SuccessRate;
    public int TargetRange1;
    public int Effect1;
    public int EndType1;
    public int EffectValueDefine1;
    public float EffectValue1;
    public int TargetRange2;
    public int Effect2;
    public int EndType2;
    public int EffectValueDefine2;
    public float EffectValue2;
    public int VFXId1;
    public int VFXId2;

    public int Position;

    /// <summary>
    /// Filled only by SkillDatas.GetDatas; a SkillData built any other way keeps these arrays null.
    /// </summary>
    public int[] BuildingRestrictionArray;
    public int[] SoldierRestrictionArray;
}
