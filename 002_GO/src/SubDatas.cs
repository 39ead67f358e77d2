/*
 * Loads the Manor/SubData JSON asset once, runs ParseData on each row and stores the row in dict
 * keyed by SubLevel. GetData takes a SubLevel, builds dict on first use and returns null when no
 * row matches. Both methods yield to a Lua patch when LuaInject reports one.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class SubDatas
{
    public Dictionary<int, SubData> dict;

    public SubDatas GetDatas()
    {
        if (LuaInject.HasPatch("SubDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SubDatas", "GetDatas", this);
            return (SubDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Manor/SubData");
            JsonReader reader = new JsonReader(content);
            SubData[] array = reader.Deserialize<SubData[]>();
            dict = new Dictionary<int, SubData>(array.Length);
            foreach (SubData obj in array)
            {
                obj.ParseData();
                // ParseData runs before the row is stored, so rows reached through dict already
                // have resIdToNum filled. A repeated SubLevel makes Add throw.
                dict.Add(obj.SubLevel, obj);
            }
        }
        return this;
    }

    public SubData GetData(int id)
    {
        if (LuaInject.HasPatch("SubDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SubDatas", "GetData", this, id);
            return (SubData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        SubData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}
