/*
 * Loads the hero table from "Hero/HeroData" once and indexes each record by ID in dict. While
 * loading, it also collects the records whose ForLoading equals 1 into inLoadingPageList, in file
 * order. GetData loads on demand and returns null for an unknown ID through TryGetValue. Both
 * methods hand over to LuaInject.CallPatch whenever HasPatch reports a patch, and then skip the C#
 * body.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;

public class HeroDatas
{
    public Dictionary<int, HeroData> dict;
    /// <summary>
    /// Stays null until the unpatched GetDatas runs. Its capacity is the full table size even
    /// though only loading-page entries are added.
    /// </summary>
    public List<HeroData> inLoadingPageList;
    public HeroDatas()
    {

    }

    public HeroDatas GetDatas()
    {
        if (LuaInject.HasPatch("HeroDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("HeroDatas", "GetDatas", this);
            return (HeroDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Hero/HeroData");
            JsonReader reader = new JsonReader(content);
            HeroData[] array = reader.Deserialize<HeroData[]>();
            dict = new Dictionary<int, HeroData>(array.Length);
            inLoadingPageList = new List<HeroData>(array.Length);
            foreach (HeroData obj in array)
            {
                dict.Add(obj.ID, obj);
                // Only the exact value 1 selects a hero; 0 or any other value leaves it out of the
                // list.
                if (obj.ForLoading == 1)
                {
                    inLoadingPageList.Add(obj);
                }
            }
        }

        return this;
    }

    public HeroData GetData(int id)
    {
        if (LuaInject.HasPatch("HeroDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("HeroDatas", "GetData", this, id);
            return (HeroData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }

        HeroData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }


}

[Beebyte.Obfuscator.Skip]
public class HeroData
{
    public int ID;
    public string Name;
    public int Type;
    public int Homeplace;
    public int Realm;
    public int EncounterWeight;
    public int Quality;
    public int Sex;
    public string Image;
    public int Direction;
    public int Value;
    public int PKWeaponType;
    public int WenWu;
    public int ForLoading;
}
