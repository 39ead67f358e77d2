/*
 * Loads tutorial steps from a JSON table into a per-instance dictionary keyed by integer ID, and
 * GetData triggers the load on first use. Unlike the text table, it has no error handling and no
 * forced reload.
 */
using System.Collections.Generic;
using Beebyte.Obfuscator;
using JsonFx.Json;

public class TutorialDatas
{
    public Dictionary<int, TutorialData> dict;

    public TutorialDatas GetDatas()
    {
        if (LuaInject.HasPatch("TutorialDatas", "GetDatas")) {
            var r = LuaInject.CallPatch("TutorialDatas", "GetDatas", this);
            return (TutorialDatas)r;
        }

        // Loads only once per instance.
        if (dict == null)
        {
            string jsonString = DataManager.LoadTextAsset("TutorialData");
            JsonReader reader = new JsonReader(jsonString);
            TutorialData[] array = reader.Deserialize<TutorialData[]>();
            dict = new Dictionary<int, TutorialData>(array.Length);
            foreach (var data in array)
            {
                // A duplicate ID throws and leaves dict non-null but partly filled, so later calls
                // won't retry.
                dict.Add(data.ID, data);
            }
        }

        return this;
    }

    public TutorialData GetData(int id)
    {
        if (LuaInject.HasPatch("TutorialDatas", "GetData")) {
            var r = LuaInject.CallPatch("TutorialDatas", "GetData", this, id);
            return (TutorialData)r;
        }

        if (dict == null)
        {
            GetDatas();
        }

        TutorialData data;
        // A missing ID returns null.
        dict.TryGetValue(id, out data);
        return data;
    }
}

[SkipAttribute]
public class TutorialData
{
    public int ID;

    public int ActionIndex;

    public int IndicatorIndex;

    public int DialogOffset;

    public string Speaker;

    public int ScreenMask;

    public int ScreenBlock;

    public int SpeakIndex;

    /// <summary>
    /// A registered patch receives the new instance; the C# constructor has no other work.
    /// </summary>
    public TutorialData() {
        if (LuaInject.HasPatch("TutorialData", "TutorialData")) {
            var r = LuaInject.CallPatch("TutorialData", "TutorialData", this);
            return;
        }
    }
}
