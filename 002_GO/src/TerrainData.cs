/*
 * Loads the terrain table from the Siege/TerrainData text asset, a JSON array, on first GetDatas
 * call and indexes its records by ID in dict, which later calls reuse. When LuaInject reports a
 * GetDatas patch, its result is returned and nothing loads.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class TerrainDatas
{
    public Dictionary<int, TerrainData> dict;

    public TerrainDatas GetDatas()
    {
        if (LuaInject.HasPatch("TerrainDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("TerrainDatas", "GetDatas", this);
            return (TerrainDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Siege/TerrainData");
            JsonReader reader = new JsonReader(content);
            TerrainData[] array = reader.Deserialize<TerrainData[]>();
            dict = new Dictionary<int, TerrainData>(array.Length);
            foreach (TerrainData obj in array)
            {
                // Add throws on a repeated ID, so each terrain ID in the asset must be unique.
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }
}

[Beebyte.Obfuscator.Skip]
public class TerrainData
{
    public int ID;
    public int TerrainType;
    public int OwnerPassTime;
    public int OtherPassTime;
    public int FactionPassTime;
    public string Image;
}
