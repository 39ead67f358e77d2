/*
 * Loads the Goods/SecretShopData JSON text asset once into a dictionary keyed by ID, then answers
 * lookups from it. Both methods first hand off to a Lua patch when LuaInject reports one, and cast
 * the patch's result to their own return type. GetDatas fills dict only while it is null and
 * returns this. GetData fills dict on first use and yields null for an unknown id.
 */
using System.Collections.Generic;
using JsonFx.Json;

public class SecretShopDatas
{
    public Dictionary<int, SecretShopData> dict;

    public SecretShopDatas GetDatas()
    {
        if (LuaInject.HasPatch("SecretShopDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("SecretShopDatas", "GetDatas", this);
            return (SecretShopDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("Goods/SecretShopData");
            JsonReader reader = new JsonReader(content);
            SecretShopData[] array = reader.Deserialize<SecretShopData[]>();
            dict = new Dictionary<int, SecretShopData>(array.Length);
            foreach (SecretShopData obj in array)
            {
                // A repeated ID makes Dictionary.Add throw.
                dict.Add(obj.ID, obj);
            }
        }
        return this;
    }

    public SecretShopData GetData(int id)
    {
        if (LuaInject.HasPatch("SecretShopDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("SecretShopDatas", "GetData", this, id);
            return (SecretShopData)ret;
        }
        if (dict == null)
        {
            this.GetDatas();
        }
        SecretShopData result = null;
        dict.TryGetValue(id, out result);
        return result;
    }
}

[Beebyte.Obfuscator.Skip]
public class SecretShopData
{
    public int ID;
}
