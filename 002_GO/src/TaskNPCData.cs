/*
 * Loads the task NPC table from the Task/TaskNPCData text asset, a JSON array, on first use and
 * indexes its records by ID in dict; GetData returns one record, loading the table first when dict
 * is null. Each method returns a LuaInject patch result instead when a patch is reported.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class TaskNPCDatas
{
    /// <summary>
    /// Stays null until the first load, after which it is reused without rereading the asset.
    /// </summary>
    public Dictionary<int, TaskNPCData> dict;

    public TaskNPCDatas GetDatas()
    {
        if (LuaInject.HasPatch("TaskNPCDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("TaskNPCDatas", "GetDatas", this);
            return (TaskNPCDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Task/TaskNPCData");
            JsonReader reader = new JsonReader(content);
            TaskNPCData[] array = reader.Deserialize<TaskNPCData[]>();
            dict = new Dictionary<int, TaskNPCData>(array.Length);
            foreach (TaskNPCData obj in array)
            {
                // Add throws on a repeated ID, so IDs in the asset must be unique.
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }

    public TaskNPCData GetData(int id)
    {
        if (LuaInject.HasPatch("TaskNPCDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("TaskNPCDatas", "GetData", this, id);
            return (TaskNPCData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        TaskNPCData result = null;
        // An unknown ID leaves result null, so the caller gets null rather than an exception.
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class TaskNPCData
{
    public int ID;
}
