/*
 * Keeps the latest requests sent to the game server since Init, oldest first: each route with its
 * message, up to MaxRecords.
 */
using System.Collections.Generic;
using SimpleJson;

public class NetworkRecorder
{
    public const int MaxRecords = 100;

    private static NetworkRecorder instance;

    public List<KeyValuePair<string, JsonObject>> records = new List<KeyValuePair<string, JsonObject>>();

    public static NetworkRecorder Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new NetworkRecorder();
            }
            return instance;
        }
    }

    public void Init()
    {
        records.Clear();
    }

    public void RecordNetMessage(string requestKey, JsonObject msg)
    {
        records.Add(new KeyValuePair<string, JsonObject>(requestKey, msg));
        if (records.Count > MaxRecords)
        {
            records.RemoveAt(0);
        }
    }
}
