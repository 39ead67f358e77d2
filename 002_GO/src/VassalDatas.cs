/*
 * Loads the VassalData text asset once, deserializes it as a JSON array of VassalData, calls
 * Arrange on each entry and indexes the entries by Level in dict. GetData goes through GetDatas
 * when dict is still null, so lookups can be made without an explicit load first. Both methods
 * first ask LuaInject for a patch under their class and method names; when one exists, its result
 * is cast and returned in place of the C# path. WorkerData is a plain record of fields.
 */
using System.Collections.Generic;
using Beebyte.Obfuscator;
using JsonFx.Json;

public class VassalDatas
{
    public Dictionary<int, VassalData> dict;

    public VassalDatas GetDatas()
    {
        if (LuaInject.HasPatch("VassalDatas", "GetDatas")) {
            var r = LuaInject.CallPatch("VassalDatas", "GetDatas", this);
            return (VassalDatas)r;
        }

        if (dict == null)
        {
            string jsonString = DataManager.LoadTextAsset("VassalData");
            JsonReader reader = new JsonReader(jsonString);
            VassalData[] array = reader.Deserialize<VassalData[]>();
            // Sized to the array length, so loading does not regrow the dictionary.
            dict = new Dictionary<int, VassalData>(array.Length);
            foreach (var data in array)
            {
                data.Arrange();
                // The key is Level, and Add throws if two entries share a Level.
                dict.Add(data.Level, data);
            }
        }

        return this;
    }

    public VassalData GetData(int id)
    {
        if (LuaInject.HasPatch("VassalDatas", "GetData")) {
            var r = LuaInject.CallPatch("VassalDatas", "GetData", this, id);
            return (VassalData)r;
        }

        if (dict == null)
        {
            GetDatas();
        }

        VassalData data;
        // An id with no entry leaves data as null, which is what is returned.
        dict.TryGetValue(id, out data);
        return data;
    }
}

[SkipAttribute]
public class WorkerData
{
    public int ID;

    public string Name;

    public int ConsumeFood;

    public int ProduceResource;

    public string Image;
}
