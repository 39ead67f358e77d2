/*
 * Loads realm rows from "Realm/RealmData" once, calls Arrange on each row and indexes the rows by
 * their Realm field. GetData takes a realm number, loads on demand and returns null when no row
 * matches. A registered LuaInject patch replaces either method's body.
 */
using System.Collections.Generic;
using JsonFx.Json;
using BeltaVel.ExtendType;

public class RealmDatas
{
    public Dictionary<int, RealmData> dict;
    public RealmDatas(){

    }

    public RealmDatas GetDatas()
    {
        if (LuaInject.HasPatch("RealmDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("RealmDatas", "GetDatas", this);
            return (RealmDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Realm/RealmData");
            JsonReader reader = new JsonReader(content);
            RealmData[] array = reader.Deserialize<RealmData[]>();
            dict = new Dictionary<int, RealmData>(array.Length);
            foreach (RealmData obj in array)
            {
                // Arrange runs before the row is stored, so each row in dict is already arranged.
                // A duplicate Realm makes Add throw.
                obj.Arrange();
                dict.Add(obj.Realm, obj);
            }
        }

        return this;
    }

    public RealmData GetData(int realm)
    {
        if(LuaInject.HasPatch("RealmDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("RealmDatas", "GetData", this, realm);
            return (RealmData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		RealmData result = null;
		dict.TryGetValue(realm, out result);
		return result;
	}


}
