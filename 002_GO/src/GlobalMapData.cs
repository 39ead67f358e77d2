/*
 * Holds the fixed size of the world map and splits it into a grid of terrain cells and blocks. It
 * turns a visible rectangle or a point in map space into clamped grid indices. At construction,
 * InitTerrainData builds one GlobalMapTerrainData per cell, and GetTerrainData reads it back by
 * column and row. X grows to the right from 0, while y is taken as zero or below and its absolute
 * value picks the row. The map is 6144 by 4096 with 1024-unit cells and blocks, so the grid is 6
 * columns by 4 rows.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// 全局地图数据对象
/// </summary>
public class GlobalMapData
{
    /// <summary>
    /// 地表图数据
    /// </summary>
    public GlobalMapTerrainData[,] terrainDataArray;

    /// <summary>
    /// 构造函数
    /// </summary>
    public GlobalMapData()
    {
        // When a patch handles construction, InitTerrainData is skipped, so terrainDataArray stays
        // null unless the patch builds it.
        if(LuaInject.HasPatch("GlobalMapData", "GlobalMapData"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapData", "GlobalMapData", this);
            return;
        }

        InitTerrainData();
    }

    /// <summary>
    /// 地图完整宽度
    /// </summary>
    public int MapWidths { get { return 6144; } }

    /// <summary>
    /// 地图完整高度
    /// </summary>
    public int MapHeights { get { return 4096; } }

    /// <summary>
    /// 每个地域块宽度
    /// </summary>
    public int TerrainCellWidth { get { return 1024; } }

    /// <summary>
    /// 每个地域块高度
    /// </summary>
    public int TerrainCellHeight { get { return 1024; } }

    /// <summary>
    /// 每个小块块宽度
    /// </summary>
    public int BlockWidth{get { return 1024; } }

    /// <summary>
    /// 每个小块块高度
    /// </summary>
    public int BlockHeight{get { return 1024; } }

    /// <summary>
    /// 列区域数目
    /// </summary>
    public int TerrainCellCols
    {
        // Integer division, so a width that is not a multiple of the cell width drops the partial
        // column: 6144 / 1024 = 6.
        get { return MapWidths / TerrainCellWidth; }
    }

    /// <summary>
    /// 行区域数目
    /// </summary>
    public int TerrainCellRows
    {
        // 4096 / 1024 = 4 rows.
        get { return MapHeights / TerrainCellHeight; }
    }

    /// <summary>
    /// 列区域数目
    /// </summary>
    public int BlockCols
    {
        // Blocks currently use the same 1024 size as terrain cells, so BlockCols equals
        // TerrainCellCols (6).
        get { return MapWidths / BlockWidth; }
    }

    /// <summary>
    /// 行区域数目
    /// </summary>
    public int BlockRows
    {
        // 4096 / 1024 = 4 rows of blocks.
        get { return MapHeights / BlockHeight; }
    }

    /// <summary>
    /// 初始化地域数据
    /// </summary>
    public void InitTerrainData()
    {
        if(LuaInject.HasPatch("GlobalMapData", "InitTerrainData"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapData", "InitTerrainData", this);
            return;
        }

        // The array is indexed [column, row], not [row, column], and GetTerrainData reads it the
        // same way.
        terrainDataArray = new GlobalMapTerrainData[TerrainCellCols, TerrainCellRows];
        for(int i = 0; i < TerrainCellCols; i++)
        {
            for(int j = 0; j < TerrainCellRows; j++)
            {
                GlobalMapTerrainData data = new GlobalMapTerrainData();
                data.cellX = i;
                data.cellY = j;
                // Row-major numbering across the grid: cell (2, 1) gets 2 + 1 * 6 = 8.
                data.textureIndex = i + j * TerrainCellCols;

                terrainDataArray[i, j] = data;
            }
        }
    }

    /// <summary>
    /// 获取地域数据
    /// </summary>
    /// <param name="cellX">地域坐标x</param>
    /// <param name="cellY">地域坐标y</param>
    public GlobalMapTerrainData GetTerrainData(int cellX,int cellY)
    {
        if(LuaInject.HasPatch("GlobalMapData", "GetTerrainData"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapData", "GetTerrainData", this, cellX, cellY);
            return (GlobalMapTerrainData)__retValue;
        }

        // No bounds check: indices outside 0..5 and 0..3 throw, so callers should use the clamped
        // results of GetShowedCellCoords.
        return terrainDataArray[cellX, cellY];
    }

    /// <summary>
    /// Converts a visible rectangle in map space into the inclusive range of terrain cells that
    /// covers it. The result is widened slightly so cells just off-screen are included too.
    /// </summary>
    public void GetShowedCellCoords(float minX, float maxX,float minY,float maxY,out int startCellX,out int endCellX, out int startCellY,out int endCellY)
    {
        if(LuaInject.HasPatch("GlobalMapData", "GetShowedCellCoords"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapData", "GetShowedCellCoords", this, minX, maxX, minY, maxY);
            LuaTable __out = __retValue as LuaTable;
            minX = Convert.ToSingle(__out[2]);
            maxX = Convert.ToSingle(__out[3]);
            minY = Convert.ToSingle(__out[4]);
            maxY = Convert.ToSingle(__out[5]);
            // The patch returns a table whose entries 6 to 9 become the four out values, in the
            // order startX, endX, startY, endY.
            startCellX = Convert.ToInt32(__out[6]);
            endCellX = Convert.ToInt32(__out[7]);
            startCellY = Convert.ToInt32(__out[8]);
            endCellY = Convert.ToInt32(__out[9]);
            return;
        }

        //预读取屏幕旁边的后一个块
        minX -= 10;
        // Grows the rectangle by 10 units on every side before converting, so a cell edge that
        // touches the screen border counts as visible.
        maxX += 10;
        minY -= 10;
        maxY += 10;

        startCellX = Mathf.FloorToInt(minX / TerrainCellWidth);
        endCellX = Mathf.FloorToInt(maxX / TerrainCellWidth);
        // Rows count downward from y = 0, so the top edge (maxY, nearer zero) gives the start row.
        // Example: minY -1500, maxY -300 widen to -1510 and -290, giving rows 0 to 1.
        startCellY = Mathf.FloorToInt(Mathf.Abs(maxY) / TerrainCellHeight);
        endCellY = Mathf.FloorToInt(Mathf.Abs(minY) / TerrainCellHeight);

        // Start indices are clamped only at 0 and end indices only at the last column or row.
        // Example: minX 900, maxX 7000 gives columns 0 to 6, then 0 to 5.
        startCellX = startCellX < 0 ? 0 : startCellX;
        endCellX = endCellX >= TerrainCellCols ? TerrainCellCols - 1 : endCellX;
        startCellY = startCellY < 0 ? 0 : startCellY;
        endCellY = endCellY >= TerrainCellRows ? TerrainCellRows - 1 : endCellY;
    }

    /// <summary>
    /// Same rectangle-to-range conversion as GetShowedCellCoords, but it uses the block size and
    /// the block grid limits.
    /// </summary>
    public void GetShowedBlockCoords(float minX, float maxX, float minY, float maxY, out int startBlockX, out int endBlockX, out int startBlockY, out int endBlockY)
    {
        if(LuaInject.HasPatch("GlobalMapData", "GetShowedBlockCoords"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapData", "GetShowedBlockCoords", this, minX, maxX, minY, maxY);
            LuaTable __out = __retValue as LuaTable;
            minX = Convert.ToSingle(__out[2]);
            maxX = Convert.ToSingle(__out[3]);
            minY = Convert.ToSingle(__out[4]);
            maxY = Convert.ToSingle(__out[5]);
            startBlockX = Convert.ToInt32(__out[6]);
            endBlockX = Convert.ToInt32(__out[7]);
            startBlockY = Convert.ToInt32(__out[8]);
            endBlockY = Convert.ToInt32(__out[9]);
            return;
        }

        //预读取屏幕旁边的后一个块
        minX -= 10;
        maxX += 10;
        minY -= 10;
        maxY += 10;

        // Example: minX 900 and maxX 2100 widen to 890 and 2110, giving blocks 0 to 2.
        startBlockX = Mathf.FloorToInt(minX / BlockWidth);
        endBlockX = Mathf.FloorToInt(maxX / BlockWidth);
        startBlockY = Mathf.FloorToInt(Mathf.Abs(maxY) / BlockHeight);
        endBlockY = Mathf.FloorToInt(Mathf.Abs(minY) / BlockHeight);

        // Clamping to the block grid keeps the range inside BlockCols and BlockRows.
        startBlockX = startBlockX < 0 ? 0 : startBlockX;
        endBlockX = endBlockX >= BlockCols ? BlockCols - 1 : endBlockX;
        startBlockY = startBlockY < 0 ? 0 : startBlockY;
        endBlockY = endBlockY >= BlockRows ? BlockRows - 1 : endBlockY;
    }

    /// <summary>
    /// Maps a single map point to its block, clamping both axes into the grid so the result can
    /// always be used as an index.
    /// </summary>
    public void GetBlockCoords(float x, float y, out int blockX, out int blockY)
    {
        if(LuaInject.HasPatch("GlobalMapData", "GetBlockCoords"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapData", "GetBlockCoords", this, x, y);
            LuaTable __out = __retValue as LuaTable;
            x = Convert.ToSingle(__out[2]);
            y = Convert.ToSingle(__out[3]);
            blockX = Convert.ToInt32(__out[4]);
            blockY = Convert.ToInt32(__out[5]);
            return;
        }

        // Example: x 7000 gives floor(6.83) = 6, which is clamped to the last column, 5.
        blockX = Mathf.FloorToInt(x / BlockWidth);
        if(blockX < 0)
        {
            blockX = 0;
        }else if ( blockX > BlockCols - 1)
        {
            blockX = BlockCols - 1;
        }

        // Uses the absolute value of y, so y -2100 maps to row floor(2.05) = 2.
        blockY = Mathf.FloorToInt(Mathf.Abs(y) / BlockHeight);
        if(blockY < 0)
        {
            blockY = 0;
        }
        else if (blockY > BlockRows - 1)
        {
            blockY = BlockRows - 1;
        }
    }
}
