/*
 * Lays out a wrapping field of diamond-shaped ground blocks and edge pieces around a panel over a
 * grid map. Init fills a 20×4 array of blocks from groundBlocks and puts every edge piece into a
 * queue. CenterGround places each block around a snapped center cell. RefreshGround is called with
 * the panel's rect; it moves blocks that have left the panel to the opposite side and re-places
 * edge pieces near the visible area. Objects are shown or hidden by reparenting them under
 * visibleRoot or unvisibleRoot. Every method first asks LuaInject for a patch and, if one exists,
 * hands the call to it and skips its own body.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapGround : MonoBehaviour
{
    /// <summary>
    /// 格子边长
    /// </summary>
    public const int BLOCK_EDGE_CELL_COUNT = 5;
    /// <summary>
    /// 块行数
    /// </summary>
    public const int BLOCK_ROW_COUNT = 20;
    /// <summary>
    /// 块列数
    /// </summary>
    public const int BLOCK_COLUMN_COUNT = 4;

    /// <summary>
    /// 可见root
    /// </summary>
    public Transform visibleRoot;

    /// <summary>
    /// 不可见root
    /// </summary>
    public Transform unvisibleRoot;

    /// <summary>
    /// 地表块集
    /// </summary>
    public MapGroundBlock[,] visibleBlocks = new MapGroundBlock[BLOCK_ROW_COUNT, BLOCK_COLUMN_COUNT];
    /// <summary>
    /// 池中地表块集
    /// </summary>
    public MapGroundBlock[,] unvisibleBlocks = new MapGroundBlock[BLOCK_ROW_COUNT, BLOCK_COLUMN_COUNT];
    /// <summary>
    /// Source of the block grid: Init reads it row-major into visibleBlocks, so it needs at least
    /// BLOCK_ROW_COUNT × BLOCK_COLUMN_COUNT (80) entries.
    /// </summary>
    public MapGroundBlock[] groundBlocks;

    /// <summary>
    /// 左边缘块池
    /// </summary>
    public Queue<GameObject> edgeLeftBlockQueue = new Queue<GameObject>(10);
    /// <summary>
    /// Every left edge piece; Init puts each one into edgeLeftBlockQueue, and RefreshEdge later
    /// takes pieces from that queue.
    /// </summary>
    public GameObject[] edgeLeftBlocks;

    /// <summary>
    /// 下边缘块池
    /// </summary>
    public Queue<GameObject> edgeBottomBlockQueue = new Queue<GameObject>(10);
    /// <summary>
    /// Every bottom edge piece; Init puts each one into edgeBottomBlockQueue, and RefreshEdge later
    /// takes pieces from that queue.
    /// </summary>
    public GameObject[] edgeBottomBlocks;

    /// <summary>
    /// 可见边缘左格子
    /// </summary>
    public List<GameObject> visibleEdgeLeftBlocks = new List<GameObject>(10);
    /// <summary>
    /// 可见边缘下格子
    /// </summary>
    public List<GameObject> visibleEdgeBottomBlocks = new List<GameObject>(10);
    /// <summary>
    /// 可见传送点左格
    /// </summary>
    public GameObject[] edgeRiverLeftBlocks;
    /// <summary>
    /// 可见传送点下格
    /// </summary>
    public GameObject[] edgeRiverBottomBlocks;
    /// <summary>
    /// 地图的像素高度
    /// </summary>
    public int mapHeight;
    /// <summary>
    /// 地图的像素宽度
    /// </summary>
    public int mapWidth;
    /// <summary>
    /// 是否初始化过的标记
    /// </summary>
    public bool inited = false;


    /// <summary>
    /// 初始化
    /// </summary>
    public void Awake()
    {
        // Unity calls Awake; without a patch it does nothing, so all real setup waits for Init.
        if (LuaInject.HasPatch("MapGround", "Awake"))
        {
            object o = LuaInject.CallPatch("MapGround", "Awake", this);
         
            return;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="height">像素高</param>
    /// <param name="width">像素宽</param>
    public void Init(int height, int width)
    {
        if (LuaInject.HasPatch("MapGround", "Init"))
        {
            object o = LuaInject.CallPatch("MapGround", "Init", this, height, width);
            return;
        }

        // index walks groundBlocks in row-major order, so block [i, j] comes from groundBlocks[i *
        // 4 + j].
        int index = 0;
        for (int i = 0; i < BLOCK_ROW_COUNT; i++)
		{
		    for (int j = 0; j < BLOCK_COLUMN_COUNT; j++)
		    {
		        visibleBlocks[i, j] = groundBlocks[index++];
                // Each block's Init fills its four vertex slots; RefreshVertex needs them to exist
                // before it writes into them.
                visibleBlocks[i, j].Init();
            }
		}

        // Every edge piece starts in its pool and hidden; RefreshEdge takes pieces from these
        // queues.
        foreach (GameObject obj in edgeLeftBlocks)
        {
            edgeLeftBlockQueue.Enqueue(obj);
            obj.transform.parent = unvisibleRoot;
        }

        foreach (GameObject obj in edgeBottomBlocks)
        {
            edgeBottomBlockQueue.Enqueue(obj);
            obj.transform.parent = unvisibleRoot;
        }

        this.mapHeight = height;
        this.mapWidth = width;
        // RefreshGround checks this flag, so refreshes before Init do nothing.
        inited = true;
    }

    /// <summary>
    /// 刷新地表，将地表中心铺到centerMapCell上
    /// </summary>
    /// <param name="centerMapCell">中心格</param>
    public void CenterGround(MapNode centerMapCell)
    {
        if (LuaInject.HasPatch("MapGround", "CenterGround"))
        {
            object o = LuaInject.CallPatch("MapGround", "CenterGround", this, centerMapCell);
            return;
        }
        int r = 0, c = 0;
        MapNode newCenterCell = centerMapCell;
        // Snaps the center to the middle cell of its 5×5 block, where row and column modulo 5 both
        // equal 2. Example: row 13 gives 13 % 5 = 3, so r = 13 + (2 − 3) = 12, and 12 % 5 = 2. An
        // axis that is already centered keeps its value.
        if ((centerMapCell.row % BLOCK_EDGE_CELL_COUNT != 2) || (centerMapCell.column % BLOCK_EDGE_CELL_COUNT != 2))
        {
            r = centerMapCell.row % BLOCK_EDGE_CELL_COUNT;
            r = centerMapCell.row + (BLOCK_EDGE_CELL_COUNT / 2 - r);
            c = centerMapCell.column % BLOCK_EDGE_CELL_COUNT;
            c = centerMapCell.column + (BLOCK_EDGE_CELL_COUNT / 2 - c);
            newCenterCell = GridMap.MapCellModels[r, c];
        }

        for (int i = 0; i < BLOCK_ROW_COUNT; i++)
        {
            bool isOddRow = i % 2 == 1;

            for (int j = 0; j < BLOCK_COLUMN_COUNT; j++)
            {
                // Places block [i, j] in staggered rows. With k = (i − 10) / 2 (C# division
                // truncates toward zero), the row step is k + 1 when i ≥ 11 or i is even, and k
                // otherwise. The column step is k + 1 only when i ≥ 11 and i is odd. Example for i
                // = 11, j = 0: k = 0, so r = center row + 5 − 10 and c = center column − 5 − 10.
                r = newCenterCell.row + BLOCK_EDGE_CELL_COUNT * ((i - BLOCK_ROW_COUNT / 2) / 2 + (i >= BLOCK_ROW_COUNT / 2 + 1 || !isOddRow ? 1 : 0)) + BLOCK_EDGE_CELL_COUNT * (j - BLOCK_COLUMN_COUNT / 2);
                c = newCenterCell.column - BLOCK_EDGE_CELL_COUNT * ((i - BLOCK_ROW_COUNT / 2) / 2 + (i >= BLOCK_ROW_COUNT / 2 + 1 && isOddRow ? 1 : 0)) + BLOCK_EDGE_CELL_COUNT * (j - BLOCK_COLUMN_COUNT / 2);

                // Only cells strictly inside the range get a MapNode and are shown. Other blocks
                // still get a position from the static CalculatePos, so they sit in the right
                // place for later wrapping, but they keep their old centerMapCell.
                if (r > 0 && r < mapHeight && c > 0 && c < mapWidth)
                {
                    visibleBlocks[i, j].centerMapCell = GridMap.MapCellModels[r, c];
                    visibleBlocks[i, j].transform.localPosition = visibleBlocks[i, j].centerMapCell.pos;
                    visibleBlocks[i, j].row = r;
                    visibleBlocks[i, j].column = c;
                    visibleBlocks[i, j].transform.parent = visibleRoot;
                }
                else
                {
                    visibleBlocks[i, j].transform.localPosition = MapNode.CalculatePos(r, c);
                    visibleBlocks[i, j].row = r;
                    visibleBlocks[i, j].column = c;
                    visibleBlocks[i, j].transform.parent = unvisibleRoot;
                }
            }
        }

        SetRiverEdge();
    }

    /// <summary>
    /// 设置传送点格子的位置
    /// </summary>
    public void SetRiverEdge()
    {
        if (LuaInject.HasPatch("MapGround", "SetRiverEdge"))
        {
            object o = LuaInject.CallPatch("MapGround", "SetRiverEdge", this);
            return;
        }

        // Key 3 fills the left pieces and key 2 fills the bottom pieces, matched by index. Each
        // array needs at least as many entries as its node list, or the indexing throws.
        foreach (KeyValuePair<int, List<MapNode>> pair in GridMap.EdgeRiverDict)
        {
            if (pair.Key == 3)
            {
                int index = 0;
                foreach (MapNode node in pair.Value)
                {
                    edgeRiverLeftBlocks[index].transform.localPosition = node.pos;
                    edgeRiverLeftBlocks[index].transform.parent = visibleRoot;
                    index++;
                }
            }
            else if (pair.Key == 2)
            {
                int index = 0;
                foreach (MapNode node in pair.Value)
                {
                    edgeRiverBottomBlocks[index].transform.localPosition = node.pos;
                    edgeRiverBottomBlocks[index].transform.parent = visibleRoot;
                    index++;
                }
            }
        }
    }
    
    /// <summary>
    /// 刷新地表，将panelRect在地表中心的位置参数传入，用于刷新地表位置和逻辑行列
    /// </summary>
    /// <param name="panelRect">当格Panel在地表中心的Rect</param>
    public void RefreshGround(Rect panelRect)
    {
        if (LuaInject.HasPatch("MapGround", "RefreshGround"))
        {
            object o = LuaInject.CallPatch("MapGround", "RefreshGround", this, panelRect);
            return;
        }

        // Blocks are wrapped first, then the edge pieces are rebuilt. Both steps use the same
        // panel rect.
        if (inited)
        {
            RefreshBlocksPos(panelRect);
            RefreshEdge(panelRect);
        }
    }


    /// <summary>
    /// 刷新地块位置
    /// </summary>
    /// <param name="panelRect">panelRect</param>
    public void RefreshBlocksPos(Rect panelRect)
    {
        if (LuaInject.HasPatch("MapGround", "RefreshBlocksPos"))
        {
            object o = LuaInject.CallPatch("MapGround", "RefreshBlocksPos", this, panelRect);
            return;
        }

        Vector3 localPos;
        MapGroundBlock curBlock;
        MapGroundBlock[,] blocks = visibleBlocks;
        int row = blocks.GetLength(0), column = blocks.GetLength(1);

        for (int i = 0; i < row; i++)
        {
            for (int j = 0; j < column; j++)
            {
                curBlock = blocks[i, j];

                // Vertices are rebuilt from the current position before they are tested, so they
                // match any move made during an earlier refresh.
                curBlock.RefreshVertex();

                localPos = curBlock.transform.localPosition;

                // Vertex 2 is the right corner and vertex 0 the left. A block that lies wholly
                // outside the panel horizontally jumps across the row span.
                if (curBlock.vertexs[2].x < panelRect.xMin)
                {
                    curBlock.transform.localPosition = new Vector3(curBlock.transform.localPosition.x + 2400, curBlock.transform.localPosition.y, 0);
                    // The move of 2400 along x and RefreshRC(0, ±4) agree. Row and column each
                    // change by 20, and in MapNode.CalculatePos x = (row + column) × 60, which
                    // gives 40 × 60 = 2400 with no change in y.
                    RefreshRC(curBlock, 0, 4);
                }
                else if (curBlock.vertexs[0].x > panelRect.xMax)
                {
                    curBlock.transform.localPosition = new Vector3(curBlock.transform.localPosition.x - 2400, curBlock.transform.localPosition.y, 0);
                    RefreshRC(curBlock, 0, -4);
                }

                // Vertex 1 is the top corner and vertex 3 the bottom. This test is separate from
                // the x test, so one call can wrap a block on both axes.
                if (curBlock.vertexs[1].y < panelRect.yMin)
                {
                    curBlock.transform.localPosition = new Vector3(curBlock.transform.localPosition.x, curBlock.transform.localPosition.y + 3200, 0);
                    // The move of 3200 along y and RefreshRC(∓10, 0) agree. Row changes by ∓50 and
                    // column by ±50, so in CalculatePos y = (column − row) × 32 changes by 100 ×
                    // 32 = 3200 and x does not change.
                    RefreshRC(curBlock, -10, 0);
                }
                else if (curBlock.vertexs[3].y > panelRect.yMax)
                {
                    curBlock.transform.localPosition = new Vector3(curBlock.transform.localPosition.x, curBlock.transform.localPosition.y - 3200, 0);
                    RefreshRC(curBlock, 10, 0);
                }
            }
        }
    }

    /// <summary>
    /// 刷新行列号
    /// </summary>
    /// <param name="block">block</param>
    /// <param name="deltaI">deltaI</param>
    /// <param name="deltaJ">deltaJ</param>
    public void RefreshRC(MapGroundBlock block, int deltaI, int deltaJ)
    {
        if (LuaInject.HasPatch("MapGround", "RefreshRC"))
        {
            object o = LuaInject.CallPatch("MapGround", "RefreshRC", this, block, deltaI, deltaJ);
            return;
        }

        // deltaI and deltaJ are block steps along the two diagonal screen axes, 5 cells each.
        // Example: deltaI = −10 gives row −50 and column +50, while deltaJ = 4 gives row +20 and
        // column +20.
        int currRow = block.row + BLOCK_EDGE_CELL_COUNT * deltaI + BLOCK_EDGE_CELL_COUNT * deltaJ;
        int currColumn = block.column - BLOCK_EDGE_CELL_COUNT * deltaI + BLOCK_EDGE_CELL_COUNT * deltaJ;

        block.row = currRow;
        block.column = currColumn;

        // Uses the same strict bounds as CenterGround. Unlike CenterGround, this does not update
        // centerMapCell.
        if (currRow > 0 && currRow < mapHeight && currColumn > 0 && currColumn < mapWidth)
        {
            block.transform.parent = visibleRoot;
        }
        else
        {
            block.transform.parent = unvisibleRoot;
        }
    }

    /// <summary>
    /// 刷新边缘
    /// </summary>
    /// <param name="panelRect">panelRect</param>
    public void RefreshEdge(Rect panelRect)
    {
        if (LuaInject.HasPatch("MapGround", "RefreshEdge"))
        {
            object o = LuaInject.CallPatch("MapGround", "RefreshEdge", this, panelRect);
            return;
        }
        // Widens the panel rect by 65 units on each side in x and 40 in y, so pieces just outside
        // the panel are placed too.
        Rect expandRect = new Rect(panelRect.xMin - 65, panelRect.yMin - 40, panelRect.width + 130, panelRect.height + 80);

        // Each call first returns every placed piece to its pool, then places pieces again from
        // scratch.
        foreach (GameObject obj in visibleEdgeLeftBlocks)
        {
            edgeLeftBlockQueue.Enqueue(obj);
            obj.transform.parent = unvisibleRoot;
        }
        visibleEdgeLeftBlocks.Clear();


        foreach (GameObject obj in visibleEdgeBottomBlocks)
        {
            edgeBottomBlockQueue.Enqueue(obj);
            obj.transform.parent = unvisibleRoot;
        }
        visibleEdgeBottomBlocks.Clear();

        // Rows 2, 7, 12 and so on are the middles of 5-row bands, one left piece per band at
        // column 0. When a pool runs empty, the remaining bands get no piece.
        for (int i = 2; i < mapHeight; i += 5)
        {
            if (EdgeLeftBlockInRect(i, expandRect) && edgeLeftBlockQueue.Count > 0)
            {
                GameObject blockObj = edgeLeftBlockQueue.Dequeue();
                visibleEdgeLeftBlocks.Add(blockObj);
                blockObj.transform.parent = visibleRoot;
                blockObj.transform.localPosition = GridMap.MapCellModels[i, 0].pos;
            }
        }

        int maxRow = mapHeight - 1;

        // Bottom pieces go along the last row, mapHeight − 1, at columns 2, 7, 12 and so on. They
        // use the same band-and-pool rule as the left pieces.
        for (int i = 2; i < mapWidth; i += 5)
        {
            if (EdgeBottomBlockInRect(i, maxRow, expandRect) && edgeBottomBlockQueue.Count > 0)
            {
                GameObject blockObj = edgeBottomBlockQueue.Dequeue();
                visibleEdgeBottomBlocks.Add(blockObj);
                blockObj.transform.parent = visibleRoot;
                blockObj.transform.localPosition = GridMap.MapCellModels[maxRow, i].pos;
            }
        }
    }


    /// <summary>
    /// 判断边缘左格块是否在范围内
    /// </summary>
    /// <param name="row">row</param>
    /// <param name="rect">rect</param>
    /// <returns>是否在范围内</returns>
    public bool EdgeLeftBlockInRect(int row, Rect rect)
    {
        if (LuaInject.HasPatch("MapGround", "EdgeLeftBlockInRect"))
        {
            object o = LuaInject.CallPatch("MapGround", "EdgeLeftBlockInRect", this, row, rect);
            return System.Convert.ToBoolean(o);
        }

        // Checks the five cells of the band, from row−2 to row+2, at column 0. The check stops at
        // the grid's last row, and it returns true as soon as one cell's position lies inside the
        // rect, edges included.
        for (int i = -2; i <= 2; i++)
        {
            if (row + i > GridMap.MapCellModels.GetUpperBound(0))
            {
                break;
            }

            Vector3 pos = GridMap.MapCellModels[row + i, 0].pos;
            if (pos.x >= rect.xMin && pos.x <= rect.xMax && pos.y >= rect.yMin && pos.y <= rect.yMax)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 判断边缘下格块是否在范围内
    /// </summary>
    /// <param name="column">列</param>
    /// <param name="maxRow">最大行</param>
    /// <param name="rect">rect</param>
    /// <returns>是否在范围内</returns>
    public bool EdgeBottomBlockInRect(int column, int maxRow, Rect rect)
    {
        if (LuaInject.HasPatch("MapGround", "EdgeBottomBlockInRect"))
        {
            object o = LuaInject.CallPatch("MapGround", "EdgeBottomBlockInRect", this, column, maxRow, rect);
            return System.Convert.ToBoolean(o);
        }

        for (int i = -2; i <= 2; i++)
        {
            // Stops when maxRow or column + i goes past the grid, so a band that runs past the
            // last column checks only the cells before it.
            if (maxRow > GridMap.MapCellModels.GetUpperBound(0) || column + i > GridMap.MapCellModels.GetUpperBound(1))
            {
                break;
            }

            Vector3 pos = GridMap.MapCellModels[maxRow, column + i].pos;

            if (pos.x >= rect.xMin && pos.x <= rect.xMax && pos.y >= rect.yMin && pos.y <= rect.yMax)
            {
                return true;
            }
        }

        return false;
    }
}
