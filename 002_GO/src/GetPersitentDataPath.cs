/*
 * The folder where the game keeps downloaded bundles, tables and logs: the platform's persistent
 * data path.
 */
using UnityEngine;

public class GetPersitentDataPath
{
    public static string PersistentDataPath
    {
        get { return Application.persistentDataPath; }
    }
}
