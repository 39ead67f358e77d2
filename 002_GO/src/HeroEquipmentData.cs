/*
 * Loads hero equipment sets from "God/Hero/HeroEquipmentData" and calls Arrange on each record,
 * which turns its four underscore-separated quality strings into integer lists. The records are
 * then indexed by ID. GetData loads the table on first use and returns null for a missing ID. Each
 * method, Arrange included, returns early with the result of a registered LuaInject patch instead
 * of running its own body.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;

public class HeroEquipmentDatas
{
    public Dictionary<int, HeroEquipmentData> dict;
    public HeroEquipmentDatas(){

    }

    public HeroEquipmentDatas GetDatas()
    {
        if (LuaInject.HasPatch("HeroEquipmentDatas", "GetDatas"))
        {
            object ret = LuaInject.CallPatch("HeroEquipmentDatas", "GetDatas", this);
            return (HeroEquipmentDatas)ret;
        }
        if (dict == null)
        {
            string content = DataManager.LoadTextAsset("God/Hero/HeroEquipmentData");
            JsonReader reader = new JsonReader(content);
            HeroEquipmentData[] array = reader.Deserialize<HeroEquipmentData[]>();
            dict = new Dictionary<int, HeroEquipmentData>(array.Length);
            foreach (HeroEquipmentData obj in array)
            {
                // Arrange runs before the record is stored, so every entry in dict already has its
                // EquipmentList built.
                obj.Arrange();
                dict.Add(obj.ID, obj);
            }
        }

        return this;
    }

    public HeroEquipmentData GetData(int id)
    {
        if(LuaInject.HasPatch("HeroEquipmentDatas", "GetData"))
        {
            object ret = LuaInject.CallPatch("HeroEquipmentDatas", "GetData", this, id);
            return (HeroEquipmentData)ret;
        }
        if (dict == null)
		{
			this.GetDatas();
		}

		HeroEquipmentData result = null;
		dict.TryGetValue(id, out result);
		return result;
	}


}

[Beebyte.Obfuscator.Skip]
public class HeroEquipmentData
{
    public int ID;
    public string Name;
    public string EquipmentQ1;
    public string EquipmentQ2;
    public string EquipmentQ3;
    public string EquipmentQ4;

    /// <summary>
    /// Keys 0 to 3 match EquipmentQ1 to EquipmentQ4. A key is absent when its string is exactly
    /// "0".
    /// </summary>
    public Dictionary<int, List<int>> EquipmentList = new Dictionary<int, List<int>>();

    public void Arrange()
    {
        if (LuaInject.HasPatch("HeroEquipmentData", "Arrange"))
        {
            object ret = LuaInject.CallPatch("HeroEquipmentData", "Arrange", this);
            return;
        }



        // The ContainsKey check lets Arrange run again without Add throwing on an existing key.
        // Example: "101_102_103" becomes [101, 102, 103] under key 0. A null string passes the "0"
        // test and then fails in Split. An empty string or a non-numeric part makes
        // Convert.ToInt32 throw FormatException.
        if (!EquipmentList.ContainsKey(0) && EquipmentQ1 != "0")
        {
            // 3 is only the starting capacity; a set with more parts grows the list.
            List<int> part1 = new List<int>(3);
            string[] array = EquipmentQ1.Split('_');
            for (int i = 0; i < array.Length; i++)
            {
               int id = System.Convert.ToInt32(array[i]);
               part1.Add(id);
            }

            EquipmentList.Add(0, part1);

        }

        // Parses the second quality string the same way under key 1; the third and fourth below
        // use keys 2 and 3.
        if (!EquipmentList.ContainsKey(1) && EquipmentQ2 != "0")
        {
            List<int> part1 = new List<int>(3);
            string[] array = EquipmentQ2.Split('_');
            for (int i = 0; i < array.Length; i++)
            {
                int id = System.Convert.ToInt32(array[i]);
                part1.Add(id);
            }

            EquipmentList.Add(1, part1);

        }

        if (!EquipmentList.ContainsKey(2) && EquipmentQ3 != "0")
        {
            List<int> part1 = new List<int>(3);
            string[] array = EquipmentQ3.Split('_');
            for (int i = 0; i < array.Length; i++)
            {
                int id = System.Convert.ToInt32(array[i]);
                part1.Add(id);
            }

            EquipmentList.Add(2, part1);

        }

        if (!EquipmentList.ContainsKey(3) && EquipmentQ4 != "0")
        {
            List<int> part1 = new List<int>(3);
            string[] array = EquipmentQ4.Split('_');
            for (int i = 0; i < array.Length; i++)
            {
                int id = System.Convert.ToInt32(array[i]);
                part1.Add(id);
            }

            EquipmentList.Add(3, part1);

        }
    }

}
