/*
 * Loads the event task table from the Task/EventTaskData JSON text asset into a dictionary keyed
 * by ID. It builds the dictionary on first use and keeps it on the instance. Both methods first
 * hand the call to a registered Lua patch, if there is one, and return its result cast to the
 * expected type.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class EventTaskDatas
{
    public Dictionary<int, EventTaskData> dict;

    public EventTaskDatas GetDatas()
    {
        if (LuaInject.HasPatch("EventTaskDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("EventTaskDatas", "GetDatas", this);
            return (EventTaskDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Task/EventTaskData");
            JsonReader reader = new JsonReader(content);
            EventTaskData[] array = reader.Deserialize<EventTaskData[]>();
            dict = new Dictionary<int, EventTaskData>(array.Length);
            foreach (EventTaskData obj in array)
            {
                // Add throws on a repeated ID, so every ID in the asset must be unique.
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }

    public EventTaskData GetData(int id)
    {
        if (LuaInject.HasPatch("EventTaskDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("EventTaskDatas", "GetData", this, id);
            return (EventTaskData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        EventTaskData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class EventTaskData
{
    public int ID;
}
