/*
 * Groups map cells into a block split into sub-blocks, and decides which cells get scene objects.
 * AddCell routes each cell into one of nine sub-blocks and widens that sub-block's row/column
 * bounds. ComputeEdgeRC then folds those bounds into the parent, and ComputeEdgeXY turns each
 * sub-block's bounds into corner positions, a bounding rectangle and a center. IsInPanelRect and
 * PointInBlock test against those corners, and RefreshCells creates or collects cell objects
 * against the map's panel rectangle. Every method and the constructor first asks LuaInject for a
 * patch and, if one exists, hands it the call and skips the C# body.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MapTerrainBlock
{
    public bool isVisible;
    /// <summary>
    /// Set by ComputeRectPos to the middle of the bounding rectangle; a parent block copies it from
    /// sub-block 4, or from sub-block 0 when that is zero.
    /// </summary>
    public Vector3 pCenter = new Vector3();
    public List<MapNode> childCells = new List<MapNode>(); //original stored cells
    public List<MapNode> visibleCells = new List<MapNode>();  //only stored visible cells
    public List<MapTerrainBlock> subBlockList = new List<MapTerrainBlock>();

    /// <summary>
    /// Corner positions in the order (r1,c1), (r1,c2), (r2,c2), (r2,c1), so consecutive entries
    /// form the edges of a quadrilateral that PointInBlock walks in sequence.
    /// </summary>
    public List<Vector3> blockVertex = new List<Vector3>(4);
    /// <summary>
    /// Axis-aligned bounds of blockVertex; entry 0 holds the minimum corner and entry 2 the maximum
    /// corner.
    /// </summary>
    public List<Vector3> rectVertex = new List<Vector3>(4);

    /// <summary>
    /// Bounds start inverted (min at MaxValue, max at MinValue) so the first cell seen sets all
    /// four; r1 still at MaxValue means no cell was added.
    /// </summary>
    public int c1 = int.MaxValue;
    public int r1 = int.MaxValue;
    public int c2 = int.MinValue;
    public int r2 = int.MinValue;

    public MapTerrainBlock()
    {
        // A patched constructor skips the loop below, so the vertex lists are left empty.
        if (LuaInject.HasPatch("MapTerrainBlock", "MapTerrainBlock"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "MapTerrainBlock", new object[]{this});
            return;
        }
        // The lists must already hold four elements, because CollectBlockVertexPos and
        // ComputeRectPos assign by index rather than add.
        for (int i = 0; i < 4; i++)
        {
            blockVertex.Add(new Vector3());
            rectVertex.Add(new Vector3(float.MaxValue, float.MaxValue, 0));
        }
    }

    public List<MapNode> ChildCells { get { return childCells; } set { childCells = value; } }
    public bool IsVisible { get { return isVisible; } set { isVisible = value; } }
    public List<MapTerrainBlock> SubBlockList { get { return subBlockList; } set { subBlockList = value; } }

    public void AddCell(MapNode cell)
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "AddCell"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "AddCell", new object[]{this, cell});
            return;
        }
        // % and / bind equally and run left to right, so this is (column % blockWidth) / 3; with a
        // block width of 9 and column 22, 22 % 9 = 4 and 4 / 3 = 1.
        int colOffsetInBlock = cell.column % GridMap.blockWidth / 3;
        int rowOffsetInBlock = cell.row % GridMap.blockHeight / 3;
        if (subBlockList.Count > 0)
        {
            // Sub-blocks are laid out row-major in a 3-wide grid; row offset 2 and column offset 1
            // give index 3*2+1 = 7.
            subBlockList[3 * rowOffsetInBlock + colOffsetInBlock].childCells.Add(cell);
            subBlockList[3 * rowOffsetInBlock + colOffsetInBlock].ComputeSubBlockEdgeRC(cell);
        }
        
    }

    public void ComputeEdgeRC()
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "ComputeEdgeRC"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "ComputeEdgeRC", new object[]{this});
            return;
        }
        // Sub-blocks that received no cells keep their inverted sentinels, which lose every
        // comparison and so leave the parent bounds unchanged.
        if (subBlockList.Count > 0)
        {
            for (int i = 0; i < subBlockList.Count; i++)
            {
                if (subBlockList[i].c1 < c1)
                    c1 = subBlockList[i].c1;
                if (subBlockList[i].c2 > c2)
                    c2 = subBlockList[i].c2;
                if (subBlockList[i].r1 < r1)
                    r1 = subBlockList[i].r1;
                if (subBlockList[i].r2 > r2)
                    r2 = subBlockList[i].r2;
            }
        }
    }

    public void ComputeSubBlockEdgeRC(MapNode cell)
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "ComputeSubBlockEdgeRC"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "ComputeSubBlockEdgeRC", new object[]{this, cell});
            return;
        }
        // The min and max checks are independent, so a single first cell sets both ends of each
        // range.
        if (cell.column < c1)
            c1 = cell.column;
        if (cell.column > c2)
            c2 = cell.column;
        if (cell.row < r1)
            r1 = cell.row;
        if (cell.row > r2)
            r2 = cell.row;
    }

    public void ComputeEdgeXY(MapNode[,] mapCellModels)
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "ComputeEdgeXY"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "ComputeEdgeXY", new object[]{this, mapCellModels});
            return;
        }
        // Only the sub-blocks get corners and rectangles here; the parent's own blockVertex and
        // rectVertex are not filled by this method.
        if (subBlockList.Count > 0)
        {
            for (int i = 0; i < subBlockList.Count; i++)
            {
                subBlockList[i].CollectBlockVertexPos(mapCellModels);
                subBlockList[i].ComputeRectPos();
            }

            // An empty sub-block keeps all corners at zero, so its rectangle collapses to the
            // origin and its center is zero, which is why sub-block 0 is used as the fallback.
            if (subBlockList[4].pCenter != Vector3.zero)  //block 4 is center subBlock
                pCenter = subBlockList[4].pCenter;
            else
                pCenter = subBlockList[0].pCenter;
        }   
    }

    public void CollectBlockVertexPos(MapNode[,] mapCellModels)
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "CollectBlockVertexPos"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "CollectBlockVertexPos", new object[]{this, mapCellModels});
            return;
        }
        // Without any cell the bounds are still sentinels and would not be valid indices, so the
        // corners are left as they are.
        if (r1 == int.MaxValue)
            return;
        // The grid is indexed [row, column].
        MapNode n = mapCellModels[r1, c1];
        blockVertex[0] = n.pos;

        n = mapCellModels[r1, c2];
        blockVertex[1] = n.pos;

        n = mapCellModels[r2, c2];
        blockVertex[2] = n.pos;

        n = mapCellModels[r2, c1];
        blockVertex[3] = n.pos;
    }

    public void ComputeRectPos()
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "ComputeRectPos"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "ComputeRectPos", new object[]{this});
            return;
        }
        // Only x and y of the four corners are compared; z is dropped and the rectangle lies at z
        // = 0.
        float xMin = float.MaxValue;
        float xMax = float.MinValue;
        float yMin = float.MaxValue;
        float yMax = float.MinValue;
        foreach (var element in blockVertex)
        {
            if (element.x < xMin)
                xMin = element.x;
            if (element.x > xMax)
                xMax = element.x;
            if (element.y < yMin)
                yMin = element.y;
            if (element.y > yMax)
                yMax = element.y;
        }

        rectVertex[0] = new Vector3(xMin, yMin, 0);
        rectVertex[1] = new Vector3(xMin, yMax, 0);
        rectVertex[2] = new Vector3(xMax, yMax, 0);
        rectVertex[3] = new Vector3(xMax, yMin, 0);
        pCenter = new Vector3((xMin + xMax) * 0.5f, (yMin + yMax) * 0.5f, 0);
    }

    public void ShowChildCells()
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "ShowChildCells"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "ShowChildCells", new object[]{this});
            return;
        }
        // The flag makes repeated calls create objects only once; RefreshCells does not change it.
        if (!isVisible)
        {
            foreach (MapNode element in childCells)
            {
                element.CreateObj();
            }
            isVisible = true;
        }
    }

    public void HideChildCells()
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "HideChildCells"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "HideChildCells", new object[]{this});
            return;
        }
        // Mirrors ShowChildCells: objects are collected only when the block was marked visible.
        if (isVisible)
        {
            foreach (MapNode elem in childCells)
            {
                elem.CollectObj();
            }
            isVisible = false;
        }
    }

    public void OnClipMove(GridMap map)
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "OnClipMove"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "OnClipMove", new object[]{this, map});
            return;
        }

        // Only sub-blocks are refreshed; a block with no sub-blocks does nothing here.
        for (int i = 0; i < subBlockList.Count; i++)
        {
            subBlockList[i].RefreshCells(map);
        }
    }

    public void RefreshCells(GridMap map)
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "RefreshCells"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "RefreshCells", new object[]{this, map});
            return;
        }
        // Edges of the panel rectangle count as inside. Cells outside are collected; cells inside
        // with terrainId 0 are neither created nor collected.
        visibleCells.Clear();
        foreach (var elemCell in childCells)
        {
            if (elemCell.pos.x >= map.panelRectForTerrain.xMin && elemCell.pos.x <= map.panelRectForTerrain.xMax
                && elemCell.pos.y >= map.panelRectForTerrain.yMin && elemCell.pos.y <= map.panelRectForTerrain.yMax)
            {
                visibleCells.Add(elemCell);
            }
            else
            {
                elemCell.CollectObj();
            }
        }
        foreach (var elemVisCell in visibleCells)
        {
            if (elemVisCell.terrainId != 0)
            {
                elemVisCell.CreateObj();
            }
        }
    }

    public bool IsInPanelRect(GridMap map)
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "IsInPanelRect"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "IsInPanelRect", new object[]{this, map});
            return System.Convert.ToBoolean(josnResult);
        }
        // The first two loops catch a block corner lying in the panel. The final overlap test also
        // catches a panel lying wholly inside the block, where no corner of either falls in the
        // other.
        for (int i = 0; i < 4; i++)
        {
            if (blockVertex[i].x >= map.panelRectForTerrain.xMin && blockVertex[i].x <= map.panelRectForTerrain.xMax
                && blockVertex[i].y >= map.panelRectForTerrain.yMin && blockVertex[i].y <= map.panelRectForTerrain.yMax)
                return true;
        }

        for (int i = 0; i < 4; i++)
        {
            if (rectVertex[i].x >= map.panelRectForTerrain.xMin && rectVertex[i].x <= map.panelRectForTerrain.xMax
                && rectVertex[i].y >= map.panelRectForTerrain.yMin && rectVertex[i].y <= map.panelRectForTerrain.yMax)
                return true;
        }

        // Two axis-aligned boxes overlap when each one's minimum is at or below the other's
        // maximum on both axes.
        if (rectVertex[0].x <= map.panelRectForTerrain.xMax && rectVertex[2].x >= map.panelRectForTerrain.xMin
            && rectVertex[0].y <= map.panelRectForTerrain.yMax && rectVertex[2].y >= map.panelRectForTerrain.yMin)
            return true;
        return false;
    }

    public bool PointInBlock(Vector3 checkP)
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "PointInBlock"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "PointInBlock", new object[]{this, checkP});
            return System.Convert.ToBoolean(josnResult);
        }
        // The z of each 2D cross product tells which side of an edge the point lies on. With
        // corners (0,0),(1,0),(1,1),(0,1), point (0.5,0.5) gives +0.5 for all four edges and is
        // inside. Point (2,0.5) gives +0.5 then -1, so it is outside.
        Vector3 temp1 = Vector3.Cross(blockVertex[1] - blockVertex[0], checkP - blockVertex[0]);
        Vector3 temp2 = Vector3.Cross(blockVertex[2] - blockVertex[1], checkP - blockVertex[1]);
        Vector3 temp3 = Vector3.Cross(blockVertex[3] - blockVertex[2], checkP - blockVertex[2]);
        Vector3 temp4 = Vector3.Cross(blockVertex[0] - blockVertex[3], checkP - blockVertex[3]);

        // Accepting all-positive or all-negative works for either winding order, and a zero from a
        // point on an edge still counts as inside.
        if ((temp1.z >= 0 && temp2.z >= 0 && temp3.z >= 0 && temp4.z >= 0) 
            || (temp1.z <= 0 && temp2.z <= 0 && temp3.z <= 0 && temp4.z <= 0))
            return true;

        return false;
    }

    public void Clear()
    {
        if (LuaInject.HasPatch("MapTerrainBlock", "Clear"))
        {
            object josnResult = LuaInject.CallPatch("MapTerrainBlock", "Clear", new object[]{this});
            return;
        }
        // Only the lists are emptied; the row/column bounds, corners and isVisible keep their
        // values.
        childCells.Clear();
        visibleCells.Clear();
        subBlockList.Clear();

    }
}
