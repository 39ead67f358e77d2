/*
 * Loads per-army soldier level tables from JSON text assets on demand and caches them by army id,
 * so each army's file is parsed at most once per ArmyTrainDatas instance. GetDatas finds or loads
 * a table and points the shared dict field at it. GetData relies on that side effect before it
 * looks up a level. Each loaded entry goes through Arrange, which packs its four resource id/count
 * column pairs into ConsumeResourceList. Every method hands the call to a LuaInject patch instead
 * when one is registered under its class and method name.
 */
using System.Collections.Generic;
using BeltaVel.ExtendType;

public class ArmyTrainDatas
{
	/// <summary>
	/// Holds the table of the army most recently passed to GetDatas, keyed by Level. Each call
	/// replaces it, so read it only right after GetDatas.
	/// </summary>
	public Dictionary<int, ArmyTrainData> dict;
    /// <summary>
    /// Cache of every army table loaded so far, keyed by army id; it is created on the first load.
    /// </summary>
    public Dictionary<int, Dictionary<int, ArmyTrainData>> dicts;
    public bool exist;
	
	public ArmyTrainDatas GetDatas(int armyID)
	{
        if (LuaInject.HasPatch("ArmyTrainDatas", "GetDatas"))
        {
            object rt = LuaInject.CallPatch("ArmyTrainDatas", "GetDatas", new object[] { this, armyID });
            return (ArmyTrainDatas)rt;
        }
        
        exist =false;
        if (dicts != null)
        {
            // Linear scan of the cache; a matching key points dict at the cached table and marks
            // it as found.
            foreach (KeyValuePair<int, Dictionary<int, ArmyTrainData>> kvp in dicts)
            {
                if (kvp.Key == armyID)
                {
                    dict = kvp.Value;
                    exist = true;
                }
            }
        }
        if (!exist) //Not Exist
		{
            string text = DataManager.LoadTextAsset(string.Format("Soldier/SoldierLevel/SoldierLevelData{0}", armyID));
		    JsonFx.Json.JsonReader jsonReader = new JsonFx.Json.JsonReader(text);
		    ArmyTrainData[] ds = jsonReader.Deserialize<ArmyTrainData[]>();
		    // A duplicate Level in the file makes Dictionary.Add throw.
		    dict = new Dictionary<int, ArmyTrainData>(ds.Length);
		    foreach (ArmyTrainData d in ds)
		    {
		        d.Arrange();
		        dict.Add(d.Level, d);
		    }
            //Add
            if (dicts == null)
            {
                dicts = new Dictionary<int, Dictionary<int, ArmyTrainData>>();
            }
            dicts.Add(armyID, dict);
		}
		return this;
	}
	
	public ArmyTrainData GetData(int armyId, int level)
	{
        if (LuaInject.HasPatch("ArmyTrainDatas", "GetData"))
        {
            object rt = LuaInject.CallPatch("ArmyTrainDatas", "GetData", new object[] { this, armyId, level });
            return (ArmyTrainData)rt;
        }
        
        ArmyTrainData d = null;
        // Called for its side effect of pointing dict at this army's table; an unknown level then
        // returns null.
        GetDatas(armyId);
		dict.TryGetValue(level, out d);
		return d;
	}
}

[Beebyte.Obfuscator.Skip]
public class ArmyTrainData
{
    public int Level;//Soldier level
   	public int ConsumeResource1;
   	public int ConsumeResourceCount1;
   	public int ConsumeResource2;
   	public int ConsumeResourceCount2;
   	public int ConsumeResource3;
   	public int ConsumeResourceCount3;
   	public int ConsumeResource4;
   	public int ConsumeResourceCount4;
    public int CD;
    public int AttackPlus;
    public int DefensePlus;
    public int HPPlus;
	/// <summary>
	/// Filled by Arrange; it starts empty so that Arrange can tell it has not yet run.
	/// </summary>
	public List<Pair<int, int>> ConsumeResourceList = new List<Pair<int, int>>(4);
	
	public void Arrange()
	{
        if (LuaInject.HasPatch("ArmyTrainData", "Arrange"))
        {
            LuaInject.CallPatch("ArmyTrainData", "Arrange", new object[] { this });
            return;
        }
        
		// The empty check makes repeated calls add nothing. Slots whose resource id is 0 are
		// skipped, so ids 0, 7, 0, 9 give two pairs, (7, count2) and (9, count4), in slot order.
		if (ConsumeResourceList.Count == 0)
		{
			if (ConsumeResource1 != 0)
			{
				ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource1, ConsumeResourceCount1));
			}
			if (ConsumeResource2 != 0)
			{
				ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource2, ConsumeResourceCount2));
			}
			if (ConsumeResource3 != 0)
			{
				ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource3, ConsumeResourceCount3));
			}
			if (ConsumeResource4 != 0)
			{
				ConsumeResourceList.Add(new Pair<int, int>(ConsumeResource4, ConsumeResourceCount4));
			}
		}
	}
}
