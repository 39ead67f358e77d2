/*
 * Loads formula records from one JSON asset into a dictionary keyed by ID, once per instance, and
 * turns each record's four numbered slots into three lists. GetData triggers the load if needed
 * and returns null for a missing ID. Each method defers entirely to a LuaInject patch when one is
 * registered.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class EquipmentFormulaDatas
{
	public Dictionary<int, EquipmentFormulaData> dict;
	
	public EquipmentFormulaDatas GetDatas()
    {  
		if (LuaInject.HasPatch("EquipmentFormulaDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("EquipmentFormulaDatas", "GetDatas", this);
			return (EquipmentFormulaDatas)luaRet;
		}

		if(dict == null)
		{
			string dataStr = DataManager.LoadTextAsset("God/Equipment/EquipmentFormulaData");
			
			JsonReader jsonReader = new JsonReader(dataStr);
			EquipmentFormulaData[] data = jsonReader.Deserialize<EquipmentFormulaData[]>();
			dict = new Dictionary<int, EquipmentFormulaData>(data.Length);
			
			foreach(EquipmentFormulaData item in data)
			{
			    item.Arrange();
				// Dictionary.Add throws on a repeated ID, so duplicate IDs in the file stop the
				// load.
				dict.Add(item.ID, item);
			}
		}
		
		return this;
    }
	
    public EquipmentFormulaData GetData(int id)
    {
		if (LuaInject.HasPatch("EquipmentFormulaDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("EquipmentFormulaDatas", "GetData", this, id);
			return (EquipmentFormulaData)luaRet;
		}

		if(dict == null)
			GetDatas();
		
		EquipmentFormulaData item = null;
		dict.TryGetValue(id, out item);
		return item;
	}
}

[SkipAttribute]
public class EquipmentFormulaData
{
	public int ID;
	public string Name;
	public int Synthetic;
	public int Type1;
	public int Formula1;
	public int Num1;
	public int Type2;
	public int Formula2;
	public int Num2;
	public int Type3;
	public int Formula3;
	public int Num3;
	public int Type4;
	public int Formula4;
	public int Num4;

	public List<int> TypeList = new List<int>();
	public List<int> FormulaList = new List<int>();
	public List<int> NumList = new List<int>();
	
	public void Arrange()
	{
		if (LuaInject.HasPatch("EquipmentFormulaData", "Arrange")) {
			object luaRet = LuaInject.CallPatch("EquipmentFormulaData", "Arrange", this);
			return;
		}

	    // Each list skips zero entries on its own. Index i refers to the same slot in all three
	    // lists only when each slot's Type, Formula and Num are all zero or all nonzero; for
	    // example, Type1=5, Formula1=0, Num1=2 puts 5 in TypeList[0] but shifts FormulaList. The
	    // Count guards keep repeated calls from appending twice.
	    if(TypeList.Count == 0)
        {
			if(Type1 != 0)
				TypeList.Add(Type1);
			if(Type2 != 0)
				TypeList.Add(Type2);
			if(Type3 != 0)
				TypeList.Add(Type3);
			if(Type4 != 0)
				TypeList.Add(Type4);
        }
		
		if(FormulaList.Count == 0)
        {
			if(Formula1 != 0)
				FormulaList.Add(Formula1);
			if(Formula2 != 0)
				FormulaList.Add(Formula2);
			if(Formula3 != 0)
				FormulaList.Add(Formula3);
			if(Formula4 != 0)
				FormulaList.Add(Formula4);
        }
		
		if(NumList.Count == 0)
        {
			if(Num1 != 0)
				NumList.Add(Num1);
			if(Num2 != 0)
				NumList.Add(Num2);
			if(Num3 != 0)
				NumList.Add(Num3);
			if(Num4 != 0)
				NumList.Add(Num4);
        }
	}
}
