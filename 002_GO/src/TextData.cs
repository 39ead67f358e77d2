/*
 * Loads text entries from a JSON table into one static dictionary keyed by ID, so every instance
 * shares it, and looks entries up by key. GetDatas builds the dictionary, and GetData calls it
 * first if the dictionary is still null. When a patch is registered under the class and method
 * name, its result is returned instead of running the C# body.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections.Generic;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class TextDatas
{
    public static Dictionary<string, TextData> dict;    	
	public TextDatas GetDatas(bool force = false)
	{
        if (LuaInject.HasPatch("TextDatas", "GetDatas")) {
            var r = LuaInject.CallPatch("TextDatas", "GetDatas", this, force);
            return (TextDatas)r;
        }

        try
        {
            // force rebuilds even when already loaded.
            if (dict == null || force)
            {
                string jsonString = string.Empty;
                string path = string.Format("{0}/{1}", GetPersitentDataPath.PersistentDataPath, "Tables/TextData.json");
                // When the persistent file exists, text comes from LoadTextAsset; otherwise from
                // the in-memory cache.
                if (File.Exists(path))
                {
                    jsonString = DataManager.LoadTextAsset("TextData");
                }
                else
                {
                    jsonString = DataManager.textDataCache;
                }

                JsonReader reader = new JsonReader(jsonString);
			    TextData[] array = reader.Deserialize<TextData[]>();
			    dict = new Dictionary<string, TextData>(array.Length);
			    foreach (var data in array)
			    {
                    // Duplicate IDs keep the first entry and log a warning.
                    if (dict.ContainsKey(data.ID)) {
                        Debug.LogWarning("the same key already exists in the TextDataDict: " + data.ID);
                        continue;
                    }
                    dict.Add(data.ID, data);				    
			    }
            }			
				
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
        }
        return this;
	}
		
    public TextData GetData(string key)
    {
        if (LuaInject.HasPatch("TextDatas", "GetData")) {
            var r = LuaInject.CallPatch("TextDatas", "GetData", this, key);
            return (TextData)r;
        }

        if (dict == null)
        {
            GetDatas();
        }

        TextData data = null;
        // The load can fail and leave dict null; a missing key returns null.
        if (dict != null) {
		    dict.TryGetValue(key, out data);
	    }
		return data;
    }
}

[SkipAttribute]
public class TextData
{	
		public string ID;
    public string text;	
}
