/*
 * Loads worker records from a JSON text asset into an id-keyed dictionary on first use and answers
 * lookups from it; GetData triggers the load itself, so callers need no set-up call.
 */
using System.Collections.Generic;
using JsonFx.Json;

#pragma warning disable

public class WorkerDatas
{
    public Dictionary<int, WorkerData> dict;
    public WorkerDatas GetDatas()
    {
        if (LuaInject.HasPatch("WorkerDatas","GetDatas")) {
			object[] _SelfInst_Param = new object[]{this};

			object _PatchRetValue_ = LuaInject.CallPatch("WorkerDatas","GetDatas", _SelfInst_Param);
			
			// The patch's return value is cast back, so it must be a WorkerDatas or null.
			return (WorkerDatas)_PatchRetValue_;
		}
		
        // Parsing runs only while dict is null, so later calls return the cached table.
        if (dict == null)
        {
            string text = DataManager.LoadTextAsset("Manor/WorkerData");
            JsonReader reader = new JsonReader(text);
            var datas = reader.Deserialize<WorkerData[]>();


            dict = new Dictionary<int, WorkerData>(datas.Length);
            foreach (var d in datas)
            {
                // Add throws on a repeated ID in the asset.
                dict.Add(d.ID, d);
            }
        }

        return this;
    }

    public WorkerData GetData(int id)
    {
        if (LuaInject.HasPatch("WorkerDatas","GetData")) {
			object[] _SelfInst_Param = new object[]{this, id};

			object _PatchRetValue_ = LuaInject.CallPatch("WorkerDatas","GetData", _SelfInst_Param);
			
			return (WorkerData)_PatchRetValue_;
		}
		
        if (dict == null)
        {
            GetDatas();
        }

        WorkerData data = null;

        // An unknown id leaves data null, and that null is returned.
        dict.TryGetValue(id, out data);

        return data;
    }
}
