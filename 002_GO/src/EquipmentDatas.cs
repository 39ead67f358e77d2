/*
 * Builds a lookup of equipment records by ID from two JSON text assets, filling in each record's
 * effect list and formula gold cost on the first GetDatas call and reusing the dictionary
 * afterwards. GetData loads the data when needed and returns null for an unknown ID. Every method
 * first asks LuaInject for a registered patch and, if one exists, returns its result instead of
 * running the C# body.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using BeltaVel.ExtendType;
using Beebyte.Obfuscator;

public class EquipmentDatas
{
	public Dictionary<int, EquipmentData> dict;
	
	public EquipmentDatas GetDatas()
    {  
		if (LuaInject.HasPatch("EquipmentDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("EquipmentDatas", "GetDatas", this);
			return (EquipmentDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("God/Equipment/EquipmentData");
			string dataStr2 = DataManager.LoadTextAsset("God/Equipment/EquipFormulaCostData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			EquipmentData[] data = jsonReader.Deserialize<EquipmentData[]>();
			dict = new Dictionary<int, EquipmentData>(data.Length);

			JsonReader jsonReader2 = new JsonReader(dataStr2);
			FormulaCostData[] data2 = jsonReader2.Deserialize<FormulaCostData[]>();

			foreach(EquipmentData item in data)
			{
			    item.Arrange();
				// The cost row is picked by its position rather than by its Quality field, so
				// quality 2 reads data2[1]. The cost file must therefore list qualities 1, 2, 3…
				// in order, and a quality of 0 or one past the table's end throws.
				item.FormulaCost = data2[item.Quality - 1].Gold;
				// Dictionary.Add throws on a repeated ID, so a duplicate in the file stops the
				// load.
				dict.Add(item.ID, item);
			}
		}
		
		return this;
    }

    public EquipmentData GetData(int id)
    {
		if (LuaInject.HasPatch("EquipmentDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("EquipmentDatas", "GetData", this, id);
			return (EquipmentData)luaRet;
		}

		if(dict == null)
			GetDatas();
		
		EquipmentData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}

[SkipAttribute]
public class EquipmentData
{
	public int ID;
	public string Name;
	public int Quality;
	public int Effect_1;
	public int Effect_1_Value;
	public int Effect_2;
	public int Effect_2_Value;
	public int Effect_3;
	public int Effect_3_Value;
	public string Image;
	public int FormulaCost;

	public List<Pair<int, int>> EffectList = new List<Pair<int, int>>(3);
	
	public void Arrange()
	{
		if (LuaInject.HasPatch("EquipmentData", "Arrange")) {
			object luaRet = LuaInject.CallPatch("EquipmentData", "Arrange", this);
			return;
		}

	    // The emptiness check keeps a second call from appending the same effects again.
	    if(EffectList.Count == 0)
        {
			if(Effect_1 != 0)
				EffectList.Add(new Pair<int, int>(Effect_1, Effect_1_Value));
			if(Effect_2 != 0)
				EffectList.Add(new Pair<int, int>(Effect_2, Effect_2_Value));
			if(Effect_3 != 0)
				EffectList.Add(new Pair<int, int>(Effect_3, Effect_3_Value));
        }
	}
}

[SkipAttribute]
public class FormulaCostData
{
	public int Quality;
	public int Gold;
}
