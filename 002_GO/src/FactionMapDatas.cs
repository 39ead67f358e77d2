/*
 * Builds a grid of MapNode for every faction battle, all of them together on the first GetDatas
 * call. Each grid's size comes from the battle record's MapHeight and MapWidth. Each node's pass
 * times come from the terrain table, looked up by the terrain ID in the map file. DataManager
 * supplies the battle list, the terrain table and the text assets, and GetData returns one
 * battle's grid, or null for a battle whose map was not loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using JsonFx.Json;
using Beebyte.Obfuscator;

public class FactionMapDatas
{
	/// <summary>
	/// Maps a battle ID to its grid, indexed [row, column].
	/// </summary>
	public Dictionary<int, MapNode[,]> factionMapDatas;
	/// <summary>
	/// Upper bound on the columns a map row can carry. It matches the 32 fields C1 to C32 of
	/// FactionMapData and serves as the capacity of its row dictionary.
	/// </summary>
	public const int ROW_COLUMN_MAX_COUNT = 32;
	
	public void GetDatas()
    {  
		if (LuaInject.HasPatch("FactionMapDatas", "GetDatas")) {
			object luaRet = LuaInject.CallPatch("FactionMapDatas", "GetDatas", this);
			return;
		}

		if(factionMapDatas == null)
		{
			factionMapDatas = new Dictionary<int, MapNode[,]>();
			FactionBattleDatas factionBattleDatasBeans = DataManager.GetFactionBattleDatas();
			TerrainDatas terrainDatasBeans = DataManager.GetTerrainDatas();

			foreach (KeyValuePair<int, FactionBattleData> pair in factionBattleDatasBeans.dict)
			{
				int battleId = pair.Key;
				
				string dataStr = DataManager.LoadTextAsset(string.Format("Faction/FactionMapData_{0}", battleId));
				// Battles whose map text comes back empty are skipped and get no grid, so GetData
				// returns null for them.
				if(dataStr != string.Empty)
				{
					JsonReader jsonReader = new JsonReader(dataStr);
					StateMapData[] data = jsonReader.Deserialize<StateMapData[]>();

					FactionBattleData dtBean = DataManager.GetFactionBattleData(battleId);
					int row = dtBean.MapHeight;
					int column = dtBean.MapWidth;

					MapNode[,] nodes = new MapNode[row, column];
					//init
					for (int i = 0; i < row; i++)
					{
						for (int j = 0; j < column; j++)
						{
							nodes[i, j] = new MapNode();
							nodes[i, j].row = i;
							nodes[i, j].column = j;
							// siteId packs the zero-based position as row*100+column, so node
							// [2,4] gets 204. Every pass time starts at -1 and stays there for
							// cells with zero or unknown terrain.
							nodes[i, j].siteId = i * 100 + j;
							nodes[i, j].ownerPassTime = -1;
							nodes[i, j].otherPassTime = -1;
							nodes[i, j].factionPassTime = -1;
						}
					}

					// k counts rows: the n-th entry in the map file fills grid row n. The file
					// must have no more entries than MapHeight and no column key at or above
					// MapWidth, or the indexing throws.
					int k = 0;
					
					foreach(StateMapData item in data)
					{
						item.Arrange();
						
						foreach (KeyValuePair<int, int> val in item.row)
						{
							if(val.Value != 0)
							{
								if (k == 29 && val.Key == 29)
									Debug.DebugBreak();
								
								MapNode nd = nodes[k , val.Key];
								nd.terrainId = val.Value;
								if (!terrainDatasBeans.dict.ContainsKey(nd.terrainId))
								{
									Debug.Log(nd.terrainId);
									continue;
								}
								nd.ownerPassTime = terrainDatasBeans.dict[nd.terrainId].OwnerPassTime;
								nd.otherPassTime = terrainDatasBeans.dict[nd.terrainId].OtherPassTime;
								nd.factionPassTime = terrainDatasBeans.dict[nd.terrainId].FactionPassTime;
							}
						}
						
						++k;
					}
					factionMapDatas.Add(battleId, nodes);
				}
			}
		}
    }
	
    public MapNode[,] GetData(int mapID)
    {
		if (LuaInject.HasPatch("FactionMapDatas", "GetData")) {
			object luaRet = LuaInject.CallPatch("FactionMapDatas", "GetData", this, mapID);
			return (MapNode[,])luaRet;
		}

		if(factionMapDatas == null)
			GetDatas();
		
		MapNode[,] item = null;
		factionMapDatas.TryGetValue(mapID, out item);
		return item;
	}
}

[SkipAttribute]
public class FactionMapData
{
	public int C1, C2, C3, C4, C5, C6, C7, C8, C9, C10,
	C11, C12, C13, C14, C15, C16, C17, C18, C19, C20,
	C21, C22, C23, C24, C25, C26, C27, C28, C29, C30, 
	C31, C32;

	public Dictionary<int, int> row = new Dictionary<int, int>(FactionMapDatas.ROW_COLUMN_MAX_COUNT);
	
	public void Arrange()
	{
		if (LuaInject.HasPatch("FactionMapData", "Arrange")) {
			object luaRet = LuaInject.CallPatch("FactionMapData", "Arrange", this);
			return;
		}

		if(row.Count == 0)
        {
			int i = 0;
			row.Add(i++, C1);
            row.Add(i++, C2);
			row.Add(i++, C3);
			row.Add(i++, C4);
			row.Add(i++, C5);
            row.Add(i++, C6);
            row.Add(i++, C7);
            row.Add(i++, C8);
            row.Add(i++, C9);
            row.Add(i++, C10);
            row.Add(i++, C11);
            row.Add(i++, C12);
            row.Add(i++, C13);
            row.Add(i++, C14);
            row.Add(i++, C15);
            row.Add(i++, C16);
            row.Add(i++, C17);
            row.Add(i++, C18);
            row.Add(i++, C19);
            row.Add(i++, C20);
            row.Add(i++, C21);
            row.Add(i++, C22);
            row.Add(i++, C23);
            row.Add(i++, C24);
            row.Add(i++, C25);
			row.Add(i++, C26);
			row.Add(i++, C27);
			row.Add(i++, C28);
			row.Add(i++, C29);
			row.Add(i++, C30);
			row.Add(i++, C31);
			row.Add(i++, C32);
		}
	}
}
