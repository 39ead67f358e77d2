/*
 * Parses the building table from one JSON text asset the first time it is needed and keeps it
 * keyed by ID. GetData triggers that load itself, so callers need not call GetDatas first, and
 * both methods defer to a LuaInject patch when one is registered for them.
 */
using System.Collections.Generic;
using System;

public class BuildingDatas
{
    public Dictionary<int, BuildingData> dict;

    public BuildingDatas GetDatas()
    {
        if (LuaInject.HasPatch("BuildingDatas", "GetDatas"))
        {
            object rt = LuaInject.CallPatch("BuildingDatas", "GetDatas", new object[] { this });
            return (BuildingDatas)rt;
        }
        
        // Loads only while dict is null, so the asset is read once per instance; a duplicate ID in
        // the data makes Dictionary.Add throw.
        if (dict == null)
        {
            string text = DataManager.LoadTextAsset("Manor/BuildingData");
            JsonFx.Json.JsonReader jsonReader = new JsonFx.Json.JsonReader(text);
            BuildingData[] ds = jsonReader.Deserialize<BuildingData[]>();
            dict = new Dictionary<int, BuildingData>(ds.Length);
            foreach (BuildingData d in ds)
            {
                dict.Add(d.ID, d);
            }
        }
        return this;
    }

    public BuildingData GetData(int id)
    {
        if (LuaInject.HasPatch("BuildingDatas", "GetData"))
        {
            object rt = LuaInject.CallPatch("BuildingDatas", "GetData", new object[] { this, id });
            return (BuildingData)rt;
        }
        
        if (dict == null)
        {
            GetDatas();
        }
        BuildingData d = null;
        // An unknown id returns null rather than throwing.
        dict.TryGetValue(id, out d);
        return d;
    }
}

[Beebyte.Obfuscator.Skip]
public class BuildingData
{
    public int ID;
    public string Name;
    public int UnlockType;//1:0,2:需要解锁
    public int Type;//生产类型 //普通工作区类型1：生产头衔资源类型 //2：存储头衔资源类型//3：资源生产及存储类型//12主界面头衔资展示用
    public int EffectType;//1:资源 2：等级
    public int CanDispatchHero;//是否可以派驻将领
    public string Image;
}
