/*
 * Loads the module unlock table from the "ModuleUnlockData" asset, which sits at the root rather
 * than in a subfolder, and indexes the rows by ID. GetData loads on its first call and returns
 * null for a missing ID. Both methods defer to a registered LuaInject patch.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class ModuleUnlockDatas
{
    public Dictionary<int, ModuleUnlockData> dict;
    public ModuleUnlockDatas(){

    }

    public ModuleUnlockDatas GetDatas()
    {
        if (LuaInject.HasPatch("ModuleUnlockDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("ModuleUnlockDatas", "GetDatas", this);
            return (ModuleUnlockDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("ModuleUnlockData");
            JsonReader reader = new JsonReader(content);
            ModuleUnlockData[] array = reader.Deserialize<ModuleUnlockData[]>();
            dict = new Dictionary<int, ModuleUnlockData>(array.Length);
            foreach (ModuleUnlockData obj in array)
            {
                // Keyed by ID, not Module, so finding a row by module number needs a scan of
                // dict's values.
                dict.Add(obj.ID, obj);
            }
        }

        return this;
    }

    public ModuleUnlockData GetData(int id)
    {
        if(LuaInject.HasPatch("ModuleUnlockDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("ModuleUnlockDatas", "GetData", this, id);
            return (ModuleUnlockData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		ModuleUnlockData result = null;
		dict.TryGetValue(id, out result);
		return result;
	}
}

[Beebyte.Obfuscator.Skip]
public class ModuleUnlockData
{
    public int ID;
    public int Module;
    public int CityLevel;
    public int Expression;
}
