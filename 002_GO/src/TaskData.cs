/*
 * Loads the task table from the Task/TaskData text asset, a JSON array, on first use, runs Arrange
 * on each record and indexes the records by ID in dict; GetData returns one record and loads the
 * table first when dict is still null. Each of the three methods defers wholly to LuaInject when
 * it reports a patch for that class and method, returning the patch result and skipping the C#
 * body.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class TaskDatas
{
    /// <summary>
    /// Null until the first load; once filled, later calls reuse it and do not read the asset
    /// again.
    /// </summary>
    public Dictionary<int, TaskData> dict;

    public TaskDatas GetDatas()
    {
        if (LuaInject.HasPatch("TaskDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("TaskDatas", "GetDatas", this);
            return (TaskDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Task/TaskData");
            JsonReader reader = new JsonReader(content);
            TaskData[] array = reader.Deserialize<TaskData[]>();
            // Sized to the record count so filling it needs no regrowth.
            dict = new Dictionary<int, TaskData>(array.Length);
            foreach (TaskData obj in array)
            {
                // Arrange runs on each record before it is indexed.
                obj.Arrange();
                // Add throws on a repeated ID, so every ID in the asset must be unique.
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }

    public TaskData GetData(int id)
    {
        if (LuaInject.HasPatch("TaskDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("TaskDatas", "GetData", this, id);
            return (TaskData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        TaskData result = null;
        // TryGetValue leaves result null for an unknown ID: with records 1 to 3 loaded,
        // GetData(99) returns null.
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class TaskData
{
    public int ID;
    public int TaskChain;
    public int Type;
    public int Pretask;
    public int Condition;
    public int ConditionValue;
    public int PublisherType;
    public int PublisherValue;
    public int TargetType;
    public int TargetID;
    public int TargetValue;
    public int TaskReward;
    public int Jump;

    /// <summary>
    /// With no patch reported, this returns without changing the record.
    /// </summary>
    public void Arrange()
    {
        if (LuaInject.HasPatch("TaskData", "Arrange"))
        {
            LuaInject.CallPatch("TaskData", "Arrange", this);
            return;
        }
    }
}
