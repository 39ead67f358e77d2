/*
 * Holds one building's level rows, parsed from a JSON asset whose name includes the building id,
 * with each row arranged and keyed by Level. GetDatas must run before GetData, because GetData
 * does not load on its own.
 */
using System.Collections.Generic;

public class BuildingLevelDatas
{
    public Dictionary<int, BuildingLevelData> dict;

    public BuildingLevelDatas GetDatas(int id)
    {
        if (LuaInject.HasPatch("BuildingLevelDatas", "GetDatas"))
        {
            object rt = LuaInject.CallPatch("BuildingLevelDatas", "GetDatas", new object[] { this, id });
            return (BuildingLevelDatas)rt;
        }
        
        // Only the first call loads, so the id passed on that call decides which building's rows
        // this instance holds.
        if (dict == null)
        {
            string text = DataManager.LoadTextAsset(string.Format("Manor/BuildingLevel/BuildinglevelData_{0}", id));
            JsonFx.Json.JsonReader jsonReader = new JsonFx.Json.JsonReader(text);
            BuildingLevelData[] ds = jsonReader.Deserialize<BuildingLevelData[]>();
            dict = new Dictionary<int, BuildingLevelData>(ds.Length);
            foreach (BuildingLevelData d in ds)
            {
                d.Arrange();
                dict.Add(d.Level, d);
            }
        }
        return this;
    }

    public BuildingLevelData GetData(int level)
    {
        if (LuaInject.HasPatch("BuildingLevelDatas", "GetData"))
        {
            object rt = LuaInject.CallPatch("BuildingLevelDatas", "GetData", new object[] { this, level });
            return (BuildingLevelData)rt;
        }
        
        BuildingLevelData d = null;
        // dict stays null until GetDatas has run, so calling this first throws; a missing level
        // returns null.
        dict.TryGetValue(level, out d);
        return d;
    }
}
