/*
 * Loads the Soldier/SoldierSkillData JSON asset once into dict keyed by ID. For each row it turns
 * the underscore-joined BuildingRestriction and SoldierRestriction strings into int arrays.
 * GetData builds dict on first use and returns null for a missing id. Both public methods yield to
 * a Lua patch when LuaInject reports one.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class SoldierSkillDatas
{
    public Dictionary<int, SoldierSkillData> dict;

    public SoldierSkillDatas GetDatas()
    {
        if (LuaInject.HasPatch("SoldierSkillDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SoldierSkillDatas", "GetDatas", this);
            return (SoldierSkillDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Soldier/SoldierSkillData");
            JsonReader reader = new JsonReader(content);
            SoldierSkillData[] array = reader.Deserialize<SoldierSkillData[]>();
            dict = new Dictionary<int, SoldierSkillData>(array.Length);
            foreach (SoldierSkillData obj in array)
            {
                dict.Add(obj.ID, obj);
                // The arrays are derived here after each row is stored, so rows fetched through
                // GetData carry both parsed forms.
                obj.BuildingRestrictionArray = ToIntArray(obj.BuildingRestriction);
                obj.SoldierRestrictionArray = ToIntArray(obj.SoldierRestriction);
            }
        }
        return this;
    }

    /// <summary>
    /// Splits on '_' and converts each part in order, so "3_7_12" gives {3, 7, 12}. A part that is
    /// not a number makes Convert.ToInt32 throw a FormatException, and a null text throws at Split.
    /// </summary>
    static int[] ToIntArray(string text)
    {
        string[] subText = text.Split('_');
        int[] result = new int[subText.Length];
        for (int i = 0; i < subText.Length; i++)
        {
            result[i] = System.Convert.ToInt32(subText[i]);
        }
        return result;
    }

    public SoldierSkillData GetData(int id)
    {
        if (LuaInject.HasPatch("SoldierSkillDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SoldierSkillDatas", "GetData", this, id);
            return (SoldierSkillData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        SoldierSkillData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class SoldierSkillData
{
    public int ID;
    public string BuildingRestriction;
    public string SoldierRestriction;
    public int Opportunity;
    public int Condition;
    public float SuccessRate;
    public int TargetRange1;
    public int Effect1;
    public int EffectValueDefine1;
    public float EffectValue1;
    public int TargetRange2;
    public int Effect2;
    public int EffectValueDefine2;
    public float EffectValue2;
    /// <summary>
    /// Set by GetDatas from the matching string fields through ToIntArray.
    /// </summary>
    public int[] BuildingRestrictionArray;
    public int[] SoldierRestrictionArray;
    public int VFXId;
}
