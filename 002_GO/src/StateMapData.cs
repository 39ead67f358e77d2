/*
 * For each state in the state parameter table, builds a grid of MapNode cells from a per-state
 * JSON asset in which every record is one row of up to 80 terrain ids. GetDatas sizes each grid
 * from that state's Height and Width and gives every cell its row, column, site id and default
 * pass times of -1. It then copies terrain id and pass times from the terrain table into cells
 * whose terrain id is non-zero. StateMapData.Arrange turns the C1 to C80 fields into the
 * column-indexed dictionary that the fill walks, StateParamDatas loads the parameter table lazily,
 * and all methods defer to a LuaInject patch when one is registered.
 */
using System.Collections.Generic;

public class StateMapDatas
{
    /// <summary>
    /// Maps a state id to its grid, indexed [row, column]. States whose asset text is empty get no
    /// entry.
    /// </summary>
    public Dictionary<int, MapNode[,]> stateMapDatas;
    
    /// <summary>
    /// Unlike the other loaders, this returns nothing. It fills stateMapDatas only while that field
    /// is null, so later calls do nothing.
    /// </summary>
    public void GetDatas()
    {
        if (LuaInject.HasPatch("StateMapDatas", "GetDatas"))
        {
            LuaInject.CallPatch("StateMapDatas", "GetDatas", new object[] { this });
            return;
        }
        
        if (stateMapDatas == null)
        {
            stateMapDatas = new Dictionary<int, MapNode[,]>();
            
            StateParamDatas spds = DataManager.GetStateParamDatas();
            TerrainDatas tds = DataManager.GetTerrainDatas();
            
            foreach (KeyValuePair<int, StateParamData> kvp in spds.dict)
            {
                int stateId = kvp.Key;
                string text = DataManager.LoadTextAsset(string.Format("Siege/StateMapData_{0}", stateId));
                // A state whose text asset comes back empty is skipped rather than parsed, and
                // GetData then returns null for it.
                if (text != string.Empty)
                {
                    JsonFx.Json.JsonReader jsonReader = new JsonFx.Json.JsonReader(text);
                    StateMapData[] smds = jsonReader.Deserialize<StateMapData[]>();
                    
                    StateParamData stateParamData = DataManager.GetStateParamData(stateId);
                    int height = stateParamData.Height;
                    int width = stateParamData.Width;
                    // Grid size comes from the parameter table, not from the map file, so the
                    // file's rows and non-zero columns must fit inside it.
                    MapNode[,] mapNodeList = new MapNode[height, width];
                    //All Site Init
                    for (int i = 0; i < height; i++)
                    {
                        for (int j = 0; j < width; j++)
                        {
                            mapNodeList[i, j] = new MapNode();
                            mapNodeList[i, j].row = i;
                            mapNodeList[i, j].column = j;
                            // Site id packs row and column as row * 100 + column; row 3, column 7
                            // gives 307, the same encoding CityDatas splits with / 100 and % 100.
                            mapNodeList[i, j].siteId = (i * 100 + j);
                            mapNodeList[i, j].ownerPassTime = -1;
                            mapNodeList[i, j].otherPassTime = -1;
                            mapNodeList[i, j].factionPassTime = -1;
                        }
                    }

                    // r counts records in array order, so the Nth record fills grid row N-1. More
                    // records than Height would index past the grid and throw
                    // IndexOutOfRangeException.
                    int r = 0;
                    MapNode mapNode;
                    foreach (StateMapData smd in smds)
                    {
                        smd.Arrange();
                        foreach (KeyValuePair<int, int> kvp1 in smd.row)
                        {
                            // Zero means no terrain and leaves the cell at its defaults. A
                            // non-zero id must exist in the terrain table, or the indexer throws
                            // KeyNotFoundException, and its column key must be below Width.
                            if (kvp1.Value != 0)
                            {
                                mapNode = mapNodeList[r, kvp1.Key];
                                mapNode.terrainId = kvp1.Value;
                                mapNode.ownerPassTime = tds.dict[mapNode.terrainId].OwnerPassTime;
                                mapNode.otherPassTime = tds.dict[mapNode.terrainId].OtherPassTime;
                                mapNode.factionPassTime = tds.dict[mapNode.terrainId].FactionPassTime;
                            }
                        }
                        r++;
                    }
                    
                    stateMapDatas.Add(stateId, mapNodeList);
                }
            }
        }
    }
    
    public MapNode[,] GetData(int stateID)
    {
        if (LuaInject.HasPatch("StateMapDatas", "GetData"))
        {
            object rt = LuaInject.CallPatch("StateMapDatas", "GetData", new object[] { this, stateID });
            return (MapNode[,])rt;
        }
        
        if (stateMapDatas == null)
        {
            GetDatas();
        }
        MapNode[,] mapNodeList = null;
        // Returns null for a state with no grid.
        stateMapDatas.TryGetValue(stateID, out mapNodeList);
        return mapNodeList;
    }
}

/// <summary>
/// One map row as deserialised from JSON, with one field per column; Arrange must run before row is
/// read.
/// </summary>
[Beebyte.Obfuscator.Skip]
public class StateMapData
{
    public int C1;
    public int C2;
    public int C3;
    public int C4;
    public int C5;
    public int C6;
    public int C7;
    public int C8;
    public int C9;
    public int C10;
    public int C11;
    public int C12;
    public int C13;
    public int C14;
    public int C15;
    public int C16;
    public int C17;
    public int C18;
    public int C19;
    public int C20;
    public int C21;
    public int C22;
    public int C23;
    public int C24;
    public int C25;
    public int C26;
    public int C27;
    public int C28;
    public int C29;
    public int C30;
    public int C31;
    public int C32;
    public int C33;
    public int C34;
    public int C35;
    public int C36;
    public int C37;
    public int C38;
    public int C39;
    public int C40;
    public int C41;
    public int C42;
    public int C43;
    public int C44;
    public int C45;
    public int C46;
    public int C47;
    public int C48;
    public int C49;
    public int C50;
    public int C51;
    public int C52;
    public int C53;
    public int C54;
    public int C55;
    public int C56;
    public int C57;
    public int C58;
    public int C59;
    public int C60;
    public int C61;
    public int C62;
    public int C63;
    public int C64;
    public int C65;
    public int C66;
    public int C67;
    public int C68;
    public int C69;
    public int C70;
    public int C71;
    public int C72;
    public int C73;
    public int C74;
    public int C75;
    public int C76;
    public int C77;
    public int C78;
    public int C79;
    public int C80;
    /// <summary>
    /// Maps a column index (C1 is 0, C80 is 79) to a terrain id. Arrange fills it, including zero
    /// entries.
    /// </summary>
    public Dictionary<int, int> row = new Dictionary<int, int>(70);

    public void Arrange()
    {
        if (LuaInject.HasPatch("StateMapData", "Arrange"))
        {
            LuaInject.CallPatch("StateMapData", "Arrange", new object[] { this });
            return;
        }
        
        // Runs once per object. All 80 columns are added in order, so the keys run from 0 to 79,
        // and a later call leaves row unchanged.
        if (row.Count == 0)
        {
            int key = 0;
            row.Add(key++, C1);
            row.Add(key++, C2);
            row.Add(key++, C3);
            row.Add(key++, C4);
            row.Add(key++, C5);
            row.Add(key++, C6);
            row.Add(key++, C7);
            row.Add(key++, C8);
            row.Add(key++, C9);
            row.Add(key++, C10);
            row.Add(key++, C11);
            row.Add(key++, C12);
            row.Add(key++, C13);
            row.Add(key++, C14);
            row.Add(key++, C15);
            row.Add(key++, C16);
            row.Add(key++, C17);
            row.Add(key++, C18);
            row.Add(key++, C19);
            row.Add(key++, C20);
            row.Add(key++, C21);
            row.Add(key++, C22);
            row.Add(key++, C23);
            row.Add(key++, C24);
            row.Add(key++, C25);
            row.Add(key++, C26);
            row.Add(key++, C27);
            row.Add(key++, C28);
            row.Add(key++, C29);
            row.Add(key++, C30);
            row.Add(key++, C31);
            row.Add(key++, C32);
            row.Add(key++, C33);
            row.Add(key++, C34);
            row.Add(key++, C35);
            row.Add(key++, C36);
            row.Add(key++, C37);
            row.Add(key++, C38);
            row.Add(key++, C39);
            row.Add(key++, C40);
            row.Add(key++, C41);
            row.Add(key++, C42);
            row.Add(key++, C43);
            row.Add(key++, C44);
            row.Add(key++, C45);
            row.Add(key++, C46);
            row.Add(key++, C47);
            row.Add(key++, C48);
            row.Add(key++, C49);
            row.Add(key++, C50);
            row.Add(key++, C51);
            row.Add(key++, C52);
            row.Add(key++, C53);
            row.Add(key++, C54);
            row.Add(key++, C55);
            row.Add(key++, C56);
            row.Add(key++, C57);
            row.Add(key++, C58);
            row.Add(key++, C59);
            row.Add(key++, C60);
            row.Add(key++, C61);
            row.Add(key++, C62);
            row.Add(key++, C63);
            row.Add(key++, C64);
            row.Add(key++, C65);
            row.Add(key++, C66);
            row.Add(key++, C67);
            row.Add(key++, C68);
            row.Add(key++, C69);
            row.Add(key++, C70);
            row.Add(key++, C71);
            row.Add(key++, C72);
            row.Add(key++, C73);
            row.Add(key++, C74);
            row.Add(key++, C75);
            row.Add(key++, C76);
            row.Add(key++, C77);
            row.Add(key++, C78);
            row.Add(key++, C79);
            row.Add(key++, C80);
        }
    }
}

/// <summary>
/// Lazily loaded state parameter table keyed by state ID.
/// </summary>
public class StateParamDatas
{
    public Dictionary<int, StateParamData> dict;
    
    public StateParamDatas GetDatas()
    {
        if (LuaInject.HasPatch("StateParamDatas", "GetDatas"))
        {
            object rt = LuaInject.CallPatch("StateParamDatas", "GetDatas", new object[] { this });
            return (StateParamDatas)rt;
        }
        
        if (dict == null)
        {
            string text = DataManager.LoadTextAsset("Siege/StateParamData");
            JsonFx.Json.JsonReader jsonReader = new JsonFx.Json.JsonReader(text);
            StateParamData[] ds = jsonReader.Deserialize<StateParamData[]>();
            dict = new Dictionary<int, StateParamData>(ds.Length);
            foreach (StateParamData d in ds)
            {
                // Every entry's Ground is overwritten with this fixed value, whatever the asset
                // holds.
                d.Ground = 1006;//地砖图1006
                dict.Add(d.ID, d);
            }
        }
        return this;
    }

    public StateParamData GetStateParamData(int stateId)
    {
        if (LuaInject.HasPatch("StateParamDatas", "GetStateParamData"))
        {
            object rt = LuaInject.CallPatch("StateParamDatas", "GetStateParamData", new object[] { this, stateId });
            return (StateParamData)rt;
        }
        
        if (dict == null)
        {
            GetDatas();
        }
        StateParamData d = null;
        // An unknown state id returns null.
        dict.TryGetValue(stateId, out d);
        return d;
    }
}

/// <summary>
/// Per-state map settings; Height and Width set the grid dimensions that StateMapDatas allocates.
/// </summary>
[Beebyte.Obfuscator.Skip]
public class StateParamData
{
    public int ID;
    public int WorldY;//y轴单位
    public int WorldX;//x轴单位
    public int Height;
    public int Width;
    public int Ground;//地砖
}
