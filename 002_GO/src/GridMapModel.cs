/*
 * Finds march routes across the game's state maps and the faction map, and keeps the results in
 * fields that troop display code reads. A declare or defence request resolves the start and target
 * cities. MultiStateFindPath then either searches one state grid, or asks FindPassState for the
 * shortest chains of pass-to-pass legs across states, runs FindPath on every leg, keeps the
 * cheapest chain through ComputeCost and records the cities crossed. Searches share the static
 * visitList and stateCityDatas, and write cost and parent into MapNode objects held by
 * DataManager, so the state being searched must be loaded before IsCity, IsOwnCity or GetPassTime
 * run. Site ids pack a cell as row*100+column. Every method first hands the call to a Lua
 * replacement when one is registered under the class and method name, and skips its own body then.
 */
using System;
using System.Collections.Generic;

// 游戏地图
public class GridMapModel
{
    /// <summary>
    /// Keyed by state id; each StatePath holds one state's leg of the current declare route.
    /// FindPath creates or clears the entry for its state, and ComputeCost reads the entry for
    /// every leg in statePathListForDeclare, so a leg without an entry throws there.
    /// </summary>
    public Dictionary<int, StatePath> marchPathsForDeclare = new Dictionary<int, StatePath>(12);                  // 行军路线数据、宣战目标
    /// <summary>
    /// Defence counterpart of marchPathsForDeclare, filled and read the same way.
    /// </summary>
    public Dictionary<int, StatePath> marchPathsForDefence = new Dictionary<int, StatePath>(12);                  // 行军路线数据、防守目标
    /// <summary>
    /// A nonzero value means a declare route is already computed: FindMarchPath returns early
    /// unless forced, FindMarchPath_ForMyRealm always returns early, and ClearPaths resets it to 0.
    /// </summary>
    public int declarePathCost;                                                                                   // 宣战路径消耗时间（秒）
    public int defencePathCost;                                                                                   // 防守路径消耗时间（秒）
    /// <summary>
    /// Written by ComputeCost together with declarePathCost; it is 0 when the leg ending at the
    /// target has fewer than five cells.
    /// </summary>
    public int nearDeclareTargetCost;                                                                             // 靠近宣战目标时间（秒）
    public int nearDefenceTargetCost;                                                                             // 靠近防守目标时间（秒）

    /// <summary>
    /// Shared by both route kinds: MultiStateFindPath overwrites it for either isDeclare value, and
    /// RefreshPathCityIds puts startCityId first in both city lists.
    /// </summary>
    public int startStateId;                                                                                      // 行军起点城池所在州
    public int startCityId;                                                                                       // 行军起点城池
    public int declareTargetStateId;                                                                              // 行军宣战目标城池所在州
    public int defenceTargetStateId;                                                                              // 行军防守目标城池所在州
    public int declareTargetCityId;                                                                               // 行军宣战目标城池
    public int defenceTargetCityId;                                                                               // 行军防守目标城池

    /// <summary>
    /// Rebuilt by RefreshPathCityIds: start city first, then each city crossed, then the target
    /// city if not yet listed, with no duplicates.
    /// </summary>
    public List<int> pathCityIdsForDeclare = new List<int>(10); // 本次行军的城池（宣战目标路径）
    public List<int> pathCityIdsForDefence = new List<int>(10); // 本次行军的城池（防守目标路径）

    /// <summary>
    /// Cell at the start city's site in the start state, looked up as [site/100, site%100].
    /// </summary>
    public MapNode pathStartMapCell;            // 行军起点            mapcell
    public MapNode pathDeclareTargetMapCell;    // 宣战行军路径目标    mapcell
    public MapNode pathDefenceTargetMapCell;    // 防守行军路径目标    mapcell

    /// <summary>
    /// Ordered legs of the chosen declare route, one StateTwoPass per state crossed; ComputeCost
    /// adds leg times in this order to build each StatePath's time window.
    /// </summary>
    public List<StateTwoPass> statePathListForDeclare = new List<StateTwoPass>(10);
    /// <summary>
    /// Defence counterpart of statePathListForDeclare.
    /// </summary>
    public List<StateTwoPass> statePathListForDefence = new List<StateTwoPass>(10);

    /// <summary>
    /// City table of whichever state was loaded last. IsCity, IsOwnCity and GetPassTime read it, so
    /// callers load the state being searched before using them; CheckStartTargetStateId,
    /// MultiStateFindPath and ComputeCost each overwrite it.
    /// </summary>
    public static Dictionary<int, CityData> stateCityDatas;

    /// <summary>
    /// One list per river line scanned by FindMapRivers, holding the cells picked for effects; it
    /// is cleared at the start of each FindMapRivers call.
    /// </summary>
    public static List<List<MapNode>> riverVfxNodes = new List<List<MapNode>>(10);

    /// <summary>
    /// 查找行军路线
    /// <param name="isDeclare">true：路线查找是宣战，false：路线查找是防守</param>
    /// <param name="forceRetry">强制重新寻路</param>
    /// <param name="targetCityId">路线目标城池id</param>
    /// </summary>
    public void FindMarchPath(bool isDeclare, bool forceRetry = false, int targetCityId = 0)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindMarchPath")) {
            LuaInject.CallPatch("GridMapModel", "FindMarchPath", this, isDeclare, forceRetry, targetCityId);
            return;
        }
        int pathCost = 0;
        if (isDeclare)
        {
            // A zero target means the family's declared-war city is used.
            if (targetCityId == 0)
            {
                targetCityId = Player.Family.DeclareWarCityId;
            }
            pathCost = declarePathCost;
        }
        else
        {
            // A zero target means the family's defence city is used.
            if (targetCityId == 0)
            {
                targetCityId = Player.Family.DefenseCityId;
            }
            pathCost = defencePathCost;
        }
        // Reuse the cached route when one exists; forceRetry=true rebuilds it.
        if (pathCost > 0 && forceRetry == false) { return; }
        // Still zero after defaulting means there is no target to march to.
        if (targetCityId == 0) { return; }

        int _startStateId = 0;          // 本次行军起点州
        int _targetStateId = 0;         // 本次行军目标州
        // The target city comes back only when it lies in one of the two states of my family city,
        // with start and target state both set to that state; otherwise both ids stay 0 and the
        // fallbacks below pick my family's state and the target city's own state.
        CityData targetCityData = CheckStartTargetStateId(out _startStateId, out _targetStateId, targetCityId);
        if (targetCityData == null)
        {
            // Fallback lookup when neither of my city's states holds the target.
            targetCityData = DataManager.GetCityData(targetCityId);
        }
        if (_startStateId == 0)
        {
            _startStateId = Player.Family.GetMyFamilyStateId();
        }
        if (_targetStateId == 0)
        {
            _targetStateId = targetCityData.stateId;
        }

        // The start city is my family city here, whichever start state was chosen.
        MultiStateFindPath(isDeclare, _startStateId, Player.Family.GetMyFamilyCityId(), _targetStateId, targetCityId);
    }

    /// <summary>
    /// Looks the target up in the city table of my family city's first state, then in its second
    /// state when nonzero. On a hit both out ids are that state and the CityData is returned;
    /// otherwise both are 0 and null is returned. Leaves stateCityDatas holding the last table
    /// searched.
    /// </summary>
    public CityData CheckStartTargetStateId(out int startStateId, out int targetStateId, int targetCityId)
    {
        if (LuaInject.HasPatch("GridMapModel", "CheckStartTargetStateId")) {
            object ret = LuaInject.CallPatch("GridMapModel", "CheckStartTargetStateId", this, targetCityId);
            LuaInterface.LuaTable table = ret as LuaInterface.LuaTable;
            startStateId = System.Convert.ToInt32(table[2]);
            targetStateId = System.Convert.ToInt32(table[3]);
            targetCityId = System.Convert.ToInt32(table[4]);
            return (CityData)table[1];
        }
        startStateId = 0;
        targetStateId = 0;
        CityData targetCityData = null;
        CityData myCityData = DataManager.GetCityData(Player.Family.GetMyFamilyCityId());

        stateCityDatas = DataManager.GetStateCityDatas(myCityData.states[0]);
        if (stateCityDatas != null && stateCityDatas.ContainsKey(targetCityId))
        {
            targetCityData = stateCityDatas[targetCityId];
            startStateId = myCityData.states[0];
            targetStateId = myCityData.states[0];
        }

        // The second state is tried only when the first gave no match and states[1] is nonzero.
        if (targetCityData == null && myCityData.states[1] != 0)
        {
            stateCityDatas = DataManager.GetStateCityDatas(myCityData.states[1]);
            if (stateCityDatas != null && stateCityDatas.ContainsKey(targetCityId))
            {
                targetCityData = stateCityDatas[targetCityId];
                startStateId = myCityData.states[1];
                targetStateId = myCityData.states[1];
            }
        }

        return targetCityData;
    }

    /// <summary>
    /// 查找我的领地联盟内多州行军路线
    /// </summary>
    /// <param name="isDeclare"></param>
    /// <param name="_fromCityId">来源 城池Id</param>
    /// <param name="_targetCityId">目标 城池Id</param>
    public void FindMarchPath_ForMyRealm(bool isDeclare, int _fromCityId, int _targetCityId)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindMarchPath_ForMyRealm")) {
            LuaInject.CallPatch("GridMapModel", "FindMarchPath_ForMyRealm", this, isDeclare, _fromCityId, _targetCityId);
            return;
        }
        int pathCost = 0;
        if (isDeclare)
        {
            pathCost = declarePathCost;
        }
        else
        {
            pathCost = defencePathCost;
        }
        // There is no forced retry here: any cached cost for this route kind stops the search, as
        // does a zero city id on either end.
        if (pathCost > 0 || _fromCityId == 0 || _targetCityId == 0) { return; }

        CityData fromCityData = DataManager.GetCityData(_fromCityId);
        CityData targetCityData = DataManager.GetCityData(_targetCityId);
        // Start and target states come from each city's own stateId, so the route may span states.
        MultiStateFindPath(isDeclare, fromCityData.stateId, fromCityData.ID, targetCityData.stateId, targetCityData.ID);
    }

    /// <summary>
    /// 已有行军路线中，清空各州路径
    /// </summary>
    public void ClearPaths(bool isDeclare)
    {
        if (LuaInject.HasPatch("GridMapModel", "ClearPaths")) {
            LuaInject.CallPatch("GridMapModel", "ClearPaths", this, isDeclare);
            return;
        }
        Dictionary<int, StatePath> marchPaths;
        if (isDeclare)
        {
            // Zeroing the cost marks the route as absent for the cache checks in FindMarchPath.
            declarePathCost = 0;
            marchPaths = marchPathsForDeclare;
        }
        else
        {
            defencePathCost = 0;
            marchPaths = marchPathsForDefence;
        }
        // StatePath.Clear empties each entry but keeps the dictionary keys; MultiStateFindPath
        // clears the dictionaries themselves where it needs to.
        foreach (StatePath statePath in marchPaths.Values)
        {
            if (statePath != null)
            {
                statePath.Clear();
            }
        }
    }

    /// <summary>
    /// 多州行军路线
    /// </summary>
    /// <param name="isDeclare">true：宣战，false：防守</param>
    /// <param name="_startStateId">本次行军起点州</param>
    /// <param name="_startCityId">本次行军起点城池</param>
    /// <param name="_targetStateId">本次行军目标州</param>
    /// <param name="_targetCityId">本次行军目标城池</param>
    public void MultiStateFindPath(bool isDeclare, int _startStateId, int _startCityId, int _targetStateId, int _targetCityId)
    {
        if (LuaInject.HasPatch("GridMapModel", "MultiStateFindPath")) {
            LuaInject.CallPatch("GridMapModel", "MultiStateFindPath", this, isDeclare, _startStateId, _startCityId, _targetStateId, _targetCityId);
            return;
        }
        if (isDeclare)
        {
            this.startStateId = _startStateId;
            this.startCityId = _startCityId;
            this.declareTargetStateId = _targetStateId;
            this.declareTargetCityId = _targetCityId;
        }
        else
        {
            this.startStateId = _startStateId;
            this.startCityId = _startCityId;
            this.defenceTargetStateId = _targetStateId;
            this.defenceTargetCityId = _targetCityId;
        }

        // Clearing first keeps the old cells from surviving a search that finds nothing.
        ClearPaths(isDeclare);
        // 起点
        stateCityDatas = DataManager.GetStateCityDatas(startStateId);
        // The static table is switched to the start state before the start city's site is read;
        // startCityId must be a key in it or the indexer throws.
        MapNode[,] stateMapDatas = DataManager.GetStateMapData(startStateId);
        int startSiteId = stateCityDatas[startCityId].siteId;
        // Site ids pack row and column as row*100+column; for example, 1507 is row 15, column 7.
        this.pathStartMapCell = stateMapDatas[startSiteId / 100, startSiteId % 100];

        // 目标
        stateCityDatas = DataManager.GetStateCityDatas(_targetStateId);
        // The table now belongs to the target state, which is what IsCity sees during the
        // single-state FindPath below.
        stateMapDatas = DataManager.GetStateMapData(_targetStateId);
        int targetSiteId = stateCityDatas[_targetCityId].siteId;
        List<StateTwoPass> statePathList;
        if (isDeclare)
        {
            statePathList = statePathListForDeclare;
            this.pathDeclareTargetMapCell = stateMapDatas[targetSiteId / 100, targetSiteId % 100];
        }
        else
        {
            statePathList = statePathListForDefence;
            this.pathDefenceTargetMapCell = stateMapDatas[targetSiteId / 100, targetSiteId % 100];
        }

        // 起点和目标是同州，只需要 FindPath 一次
        if (startStateId == _targetStateId)
        {
            // Single-state route: one leg from the start city to the target city, whose ids
            // GetCityId recovers from their sites, and one grid search.
            int startPassId = DataManager.GetCityId(startStateId, startSiteId);
            int targetPassId = DataManager.GetCityId(startStateId, targetSiteId);
            statePathList.Clear();
            statePathList.Add(new StateTwoPass(startStateId, startPassId, targetPassId));
            FindPath(isDeclare, startStateId, startSiteId, targetSiteId);
        }
        else // 起点和目标不同州，需要每一州分别求最优路线
        {
            // FindPassState fills statePathLists with every chain of legs that ties for the fewest
            // legs; an empty result leaves bestList empty and no legs searched.
            statePathList.Clear();
            List<List<StateTwoPass>> statePathLists = new List<List<StateTwoPass>>();
            FindPassState(statePathLists, startStateId, startCityId, _targetStateId, _targetCityId);
            int tempCost = 0;
            List<StateTwoPass> bestList = new List<StateTwoPass>();
            Dictionary<int, StatePath> marchPaths;
            if (isDeclare)
            {
                marchPaths = this.marchPathsForDeclare;
            }
            else
            {
                marchPaths = this.marchPathsForDefence;
            }
            // Each candidate is searched leg by leg and costed; marchPaths is cleared per
            // candidate so ComputeCost sees only that candidate's states.
            for (int i = 0; i < statePathLists.Count; i++)
            {
                marchPaths.Clear();
                foreach (StateTwoPass stp in statePathLists[i])
                {
                    // Loading each leg's state table before FindPath turns pass ids into sites and
                    // keeps IsCity and IsOwnCity pointed at the state being searched.
                    stateCityDatas = DataManager.GetStateCityDatas(stp.stateId);
                    startSiteId = stateCityDatas[stp.passId1].siteId;
                    targetSiteId = stateCityDatas[stp.passId2].siteId;
                    FindPath(isDeclare, stp.stateId, startSiteId, targetSiteId);
                }
                // statePathList is switched to this candidate before ComputeCost, which walks it
                // to order the legs.
                statePathList.Clear();
                statePathList.AddRange(statePathLists[i]);
                ComputeCost(isDeclare);
                int cost = 0;
                if (isDeclare)
                {
                    cost = declarePathCost;
                }
                else
                {
                    cost = defencePathCost;
                }

                // A tempCost of 0 doubles as "no candidate yet", and the strict < keeps the
                // earlier candidate on a tie. For example, costs 40, 35, 35 select the second
                // list.
                if (tempCost == 0 || cost < tempCost)
                {
                    tempCost = cost;
                    bestList = statePathLists[i];
                }
            }
            //最后保留最优的路线
            marchPaths.Clear();
            // The loop left the last candidate's cells in marchPaths and in the MapNode cost
            // fields, so the best chain is searched again to restore its cells.
            foreach (StateTwoPass stp in bestList)
            {
                stateCityDatas = DataManager.GetStateCityDatas(stp.stateId);
                startSiteId = stateCityDatas[stp.passId1].siteId;
                targetSiteId = stateCityDatas[stp.passId2].siteId;
                FindPath(isDeclare, stp.stateId, startSiteId, targetSiteId);
            }
            // These chosen legs are what ComputeCost and the troop display read afterwards.
            statePathList.Clear();
            statePathList.AddRange(bestList);
        }
        // RefreshPathCityIds runs before the final ComputeCost, so the Lua notification at the end
        // of ComputeCost sees the updated city list.
        RefreshPathCityIds(isDeclare);
        ComputeCost(isDeclare);
    }

    /// <summary>
    /// FindRiverNodeForVFX traces the river cells from each edge cell into branch lists. Every line
    /// is then scanned for runs of cells sharing a row or column, and the cell just before a run
    /// grows past two is marked in isRiverVFXNode and collected in riverVfxNodes.
    /// </summary>
    public static void FindMapRivers(int stateId, List<MapNode> mapEdgeRiverCells, GridMapType type)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindMapRivers")) {
            LuaInject.CallPatch("GridMapModel", "FindMapRivers", stateId, mapEdgeRiverCells, type);
            return;
        }
        riverVfxNodes.Clear();
        // 实例化visitList  
        int width = 0;
        int height = 0;
        if (type == GridMapType.FactionMap)
        {
            FactionBattleData mapData = DataManager.GetFactionBattleData(stateId); // 盟地图大小
            width = mapData.MapWidth;
            height = mapData.MapHeight;
        }
        else
        {
            StateParamData stateParamData = DataManager.GetStateParamData(stateId); // 州地图大小
            width = stateParamData.Width;
            height = stateParamData.Height;
        }
        // One fresh visitList sized to this map is shared by all FindRiverNodeForVFX calls below,
        // so a cell claimed while tracing from one edge cell is not traced again from another.
        visitList = new int[height, width];

        List<List<MapNode>> riverLineCells = new List<List<MapNode>>(20);
        for (int i = 0; i < mapEdgeRiverCells.Count; i++)
        {
            List<List<MapNode>> connectCells = FindRiverNodeForVFX(stateId, mapEdgeRiverCells[i], width, height, type);
            if (connectCells.Count > 0)
            {
                riverLineCells.AddRange(connectCells);
            }
        }
        UnityEngine.Debug.Log(".............river path : " + riverLineCells.Count);

        int row = 0;        //检测过程，当前cell坐标
        int column = 0;     //检测过程，当前cell坐标
        int rowCount = 0;         //检测过程，当前线横向格子数量
        int columnCount = 0;      //检测过程，当前线纵向格子数量
        for (int i = 0; i < riverLineCells.Count; i++)
        {
            // riverVfxNodes gets one list per entry of riverLineCells, empty branch lists
            // included, so its indexes stay aligned with i.
            riverVfxNodes.Add(new List<MapNode>(10));
            // Starting at -1 makes the first cell open a new run for both counters.
            row = -1;
            column = -1;
            rowCount = 0;
            columnCount = 0;
            List<MapNode> nodes = riverLineCells[i];
            for (int j = 0; j < nodes.Count; j++)
            {
                //记录横坐标
                if (row != nodes[j].row)
                {
                    row = nodes[j].row;
                    rowCount = 1;
                }
                else
                {
                    rowCount += 1;
                }

                //记录纵坐标
                if (column != nodes[j].column)
                {
                    column = nodes[j].column;
                    columnCount = 1;
                }
                else
                {
                    columnCount += 1;
                }

                //如果横竖连续两格不符合条件
                if (rowCount > 2 || columnCount > 2)
                {
                    // A third cell in the same row or column picks the middle one. For example,
                    // (4,1), (4,2), (4,3) gives rowCount 3 at j=2, so nodes[1] is chosen. Because
                    // j is at least 2 here, index-1 and index+1 both fall inside the list.
                    int index = j - 1;
                    riverVfxNodes[i].Add(nodes[index]);

                    // For I_Left and I_Right roads, the flag depends on whether the cell itself is
                    // River terrain, and the two road types give opposite values.
                    if (nodes[index].roadType == RoadType.I_Left)
                    {
                        //如果是河流
                        if (nodes[index].TerrainId == TerrainId.River)
                        {
                            nodes[index].isRiverVFXNode = 1;
                        }
                        else
                        {
                            nodes[index].isRiverVFXNode = 2;
                        }
                    }
                    else if (nodes[index].roadType == RoadType.I_Right)
                    {
                        //如果是河流
                        if (nodes[index].TerrainId == TerrainId.River)
                        {
                            nodes[index].isRiverVFXNode = 2;
                        }
                        else
                        {
                            nodes[index].isRiverVFXNode = 1;
                        }
                    }
                    else
                    {
                        // Otherwise the flag is 1 when the cell and both neighbours share a row,
                        // else 2.
                        if (nodes[index].row == nodes[index + 1].row && nodes[index].row == nodes[index - 1].row)
                        {
                            nodes[index].isRiverVFXNode = 1;
                        }
                        else
                        {
                            nodes[index].isRiverVFXNode = 2;
                        }
                    }

                    // Resetting to 0 while keeping row and column means the next cell on the same
                    // line counts from 1 again, so the next pick comes three cells later at the
                    // earliest.
                    rowCount = 0;
                    columnCount = 0;
                }
            }
        }
    }

    /// <summary>
    /// Searches outward from both ends at the level of states linked by passes. Start legs run from
    /// the start city to each pass of its state and of the city's other states; target legs do the
    /// same from the target city. Each round tests every start leg against every target leg, and
    /// once any pair meets, the shortest chains found go into statePathLists and the method
    /// returns. Otherwise both frontiers grow by one state through AddStateAllPass, and the search
    /// stops with an empty result when neither grows.
    /// </summary>
    public void FindPassState(List<List<StateTwoPass>> statePathLists, int startStateId, int startCityId, int targetStateId, int targetCityId)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindPassState")) {
            LuaInject.CallPatch("GridMapModel", "FindPassState", this, statePathLists, startStateId, startCityId, targetStateId, targetCityId);
            return;
        }

        // Pass records by id; State1 and State2 are the two states each pass joins.
        Dictionary<int, PassData> passDatas = DataManager.GetPassDatas().dict;
        List<KeyValuePair<int, int>> startStatePassIds = new List<KeyValuePair<int, int>>();
        List<int> passIdTmp = DataManager.GetStatePassIdList(startStateId);
        for (int i = 0; i < passIdTmp.Count; ++i)
        {
            startStatePassIds.Add(new KeyValuePair<int, int>(startStateId, passIdTmp[i]));
        }
        CityData startCity = DataManager.GetCityData(startCityId);
        // A city that sits in more than one state also offers the passes of those states, each
        // pair keyed by its own state id.
        if (startCity.states[0] != 0 && startCity.states[0] != startStateId)
        {
            passIdTmp = DataManager.GetStatePassIdList(startCity.states[0]);
            for (int i = 0; i < passIdTmp.Count; ++i)
            {
                startStatePassIds.Add(new KeyValuePair<int, int>(startCity.states[0], passIdTmp[i]));
            }
        }
        if (startCity.states[1] != 0 && startCity.states[1] != startStateId)
        {
            passIdTmp = DataManager.GetStatePassIdList(startCity.states[1]);
            for (int i = 0; i < passIdTmp.Count; ++i)
            {
                startStatePassIds.Add(new KeyValuePair<int, int>(startCity.states[1], passIdTmp[i]));
            }
        }

        List<KeyValuePair<int, int>> targetStatePassIds = new List<KeyValuePair<int, int>>();
        passIdTmp = DataManager.GetStatePassIdList(targetStateId);
        for (int i = 0; i < passIdTmp.Count; ++i)
        {
            targetStatePassIds.Add(new KeyValuePair<int, int>(targetStateId, passIdTmp[i]));
        }
        CityData targetCity = DataManager.GetCityData(targetCityId);
        if (targetCity.states[0] != 0 && targetCity.states[0] != targetStateId)
        {
            passIdTmp = DataManager.GetStatePassIdList(targetCity.states[0]);
            for (int i = 0; i < passIdTmp.Count; ++i)
            {
                targetStatePassIds.Add(new KeyValuePair<int, int>(targetCity.states[0], passIdTmp[i]));
            }
        }
        if (targetCity.states[1] != 0 && targetCity.states[1] != targetStateId)
        {
            passIdTmp = DataManager.GetStatePassIdList(targetCity.states[1]);
            for (int i = 0; i < passIdTmp.Count; ++i)
            {
                targetStatePassIds.Add(new KeyValuePair<int, int>(targetCity.states[1], passIdTmp[i]));
            }
        }

        List<StateTwoPass> startList1 = new List<StateTwoPass>();
        List<StateTwoPass> targetList1 = new List<StateTwoPass>();
        // Legs from a city to itself are dropped, for example when the start city is itself one of
        // the passes.
        foreach (KeyValuePair<int, int> startPass in startStatePassIds)
        {
            if (startPass.Value != startCityId)
            {
                startList1.Add(new StateTwoPass(startPass.Key, startCityId, startPass.Value));
            }
        }
        foreach (KeyValuePair<int, int> targetPass in targetStatePassIds)
        {
            if (targetPass.Value != targetCityId)
            {
                targetList1.Add(new StateTwoPass(targetPass.Key, targetCityId, targetPass.Value));
            }
        }

        List<StateTwoPass> statePass = new List<StateTwoPass>();
        while (true)
        {
            foreach (StateTwoPass startStatePass in startList1)
            {
                if (startStatePass.passId1 == startStatePass.passId2) { continue; }
                foreach (StateTwoPass targetStatePass in targetList1)
                {
                    if (targetStatePass.passId1 == targetStatePass.passId2) { continue; }
                    // Two legs meet when they end at the same pass, or when the start leg is the
                    // exact reverse of the target leg.
                    if (startStatePass.passId2 == targetStatePass.passId2 || (startStatePass.passId1 == targetStatePass.passId2 && startStatePass.passId2 == targetStatePass.passId1))
                    {
                        statePass.Clear();
                        StateTwoPass tempTwoPass = startStatePass;
                        List<StateTwoPass> temp = new List<StateTwoPass>();
                        tempTwoPass = startStatePass;
                        if (!temp.Contains(tempTwoPass))
                        {
                            temp.Add(tempTwoPass);
                        }
                        // The start leg's parent chain is walked back to its first leg and then
                        // reversed, so statePass runs from the start city outward.
                        while (tempTwoPass.parent != null)
                        {
                            tempTwoPass = tempTwoPass.parent;
                            if (!temp.Contains(tempTwoPass))
                            {
                                temp.Add(tempTwoPass);
                            }
                        }
                        for (int i = temp.Count - 1; i >= 0; i--)
                        {
                            statePass.Add(temp[i]);
                        }
                        // The target side is appended reversed: each leg is flipped (passId2 to
                        // passId1) and its ancestors follow, so the chain continues toward the
                        // target city. Legs already present in either direction, and legs from a
                        // pass to itself, are skipped.
                        tempTwoPass = targetStatePass;
                        bool isContain = false;
                        for (int j = 0; j < statePass.Count; j++)
                        {
                            if ((statePass[j].passId1 == tempTwoPass.passId1 && statePass[j].passId2 == tempTwoPass.passId2) ||
                        (statePass[j].passId1 == tempTwoPass.passId2 && statePass[j].passId2 == tempTwoPass.passId1))
                            {
                                isContain = true;
                                break;
                            }
                        }
                        if (!isContain)
                        {
                            statePass.Add(new StateTwoPass(tempTwoPass.stateId, tempTwoPass.passId2, tempTwoPass.passId1));
                        }
                        while (tempTwoPass.parent != null)
                        {
                            tempTwoPass = tempTwoPass.parent;
                            if (tempTwoPass.passId1 == tempTwoPass.passId2)
                            {
                                continue;
                            }
                            isContain = false;
                            for (int j = 0; j < statePass.Count; j++)
                            {
                                if ((statePass[j].passId1 == tempTwoPass.passId1 && statePass[j].passId2 == tempTwoPass.passId2) ||
                            (statePass[j].passId1 == tempTwoPass.passId2 && statePass[j].passId2 == tempTwoPass.passId1))
                                {
                                    isContain = true;
                                    break;
                                }
                            }
                            if (!isContain)
                            {
                                statePass.Add(new StateTwoPass(tempTwoPass.stateId, tempTwoPass.passId2, tempTwoPass.passId1));
                            }
                        }
                        // Only the fewest-leg chains are kept: a shorter chain replaces all found
                        // so far, and an equal one is added. For example, chains of 3, 2 and 2
                        // legs leave the two 2-leg chains.
                        if (statePathLists.Count == 0 || statePass.Count <= statePathLists[0].Count)
                        {
                            List<StateTwoPass> tempStatePass = new List<StateTwoPass>();
                            tempStatePass.AddRange(statePass);
                            if (statePathLists.Count == 0 || statePass.Count < statePathLists[0].Count)
                            {
                                statePathLists.Clear();
                                statePathLists.Add(tempStatePass);
                            }
                            else
                            {
                                statePathLists.Add(tempStatePass);
                            }
                        }
                    }
                }
            }
            // Lists after the first have a leg flipped where it ends, instead of starts, at the
            // previous leg's end pass, so the leg reads start to end; the first list is kept as
            // built.
            int temp2 = 0;
            if (statePathLists.Count > 0)
            {
                for (int i = 1; i < statePathLists.Count; i++)
                {
                    List<StateTwoPass> passList = statePathLists[i];
                    for (int j = 1; j < passList.Count; j++)
                    {
                        if (passList[j].passId1 != passList[j - 1].passId2 && passList[j].passId2 == passList[j - 1].passId2)
                        {
                            temp2 = passList[j].passId1;
                            passList[j].passId1 = passList[j].passId2;
                            passList[j].passId2 = temp2;
                        }
                    }
                }
                return;
            }
            else
            {
                // Each frontier grows here: both states joined by the pass at a leg's end are
                // candidates, and a state already in the frontier is not expanded again.
                bool isGetNewPass = false;
                List<StateTwoPass> tempStatePassList = new List<StateTwoPass>();
                foreach (StateTwoPass stateTwoPass in startList1)
                {
                    int startStateId2 = passDatas[stateTwoPass.passId2].State1;
                    if (!ContainsStateId(startList1, startStateId2))
                    {
                        AddStateAllPass(tempStatePassList, startStateId2, stateTwoPass.passId2, stateTwoPass);
                        // tempStatePassList is not cleared between calls on one side, so the flag
                        // turns true once anything has been added on that side.
                        isGetNewPass |= tempStatePassList.Count > 0;
                    }
                    startStateId2 = passDatas[stateTwoPass.passId2].State2;
                    if (!ContainsStateId(startList1, startStateId2))
                    {
                        AddStateAllPass(tempStatePassList, startStateId2, stateTwoPass.passId2, stateTwoPass);
                        isGetNewPass |= tempStatePassList.Count > 0;
                    }
                }
                // New legs join the frontier only after the loop, because a foreach cannot add to
                // the list it enumerates.
                startList1.AddRange(tempStatePassList);
                tempStatePassList.Clear();
                foreach (StateTwoPass stateTwoPass in targetList1)
                {
                    int targetStateId2 = passDatas[stateTwoPass.passId2].State1;
                    if (!ContainsStateId(targetList1, targetStateId2))
                    {
                        AddStateAllPass(tempStatePassList, targetStateId2, stateTwoPass.passId2, stateTwoPass);
                        isGetNewPass |= tempStatePassList.Count > 0;
                    }
                    targetStateId2 = passDatas[stateTwoPass.passId2].State2;
                    if (!ContainsStateId(targetList1, targetStateId2))
                    {
                        AddStateAllPass(tempStatePassList, targetStateId2, stateTwoPass.passId2, stateTwoPass);
                        isGetNewPass |= tempStatePassList.Count > 0;
                    }
                }
                targetList1.AddRange(tempStatePassList);
                // With no new legs on either side the reachable states are exhausted, and
                // statePathLists stays empty.
                if (!isGetNewPass)
                {
                    break;
                }
            }
        }
    }
    /// <summary>
    /// 检查行军路线涉及的所有州是否已经在添加
    /// </summary>
    /// <param name="statePass"></param>
    /// <param name="stateId"></param>
    /// <returns></returns>
    public bool ContainsStateId(List<StateTwoPass> statePass, int stateId)
    {
        if (LuaInject.HasPatch("GridMapModel", "ContainsStateId")) {
            object ret = LuaInject.CallPatch("GridMapModel", "ContainsStateId", this, statePass, stateId);
            return System.Convert.ToBoolean(ret);
        }
        // Linear scan that returns true at the first leg in stateId; an empty list gives false.
        foreach (StateTwoPass stp in statePass)
        {
            if (stp.stateId == stateId)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 添加经过的州的所有经过点
    /// </summary>
    /// <param name="tempStatePassList"></param>
    /// <param name="stateId"></param>
    /// <param name="passId"></param>
    /// <param name="parent"></param>
    public void AddStateAllPass(List<StateTwoPass> tempStatePassList, int stateId, int passId, StateTwoPass parent)
    {
        if (LuaInject.HasPatch("GridMapModel", "AddStateAllPass")) {
            LuaInject.CallPatch("GridMapModel", "AddStateAllPass", this, tempStatePassList,stateId,passId,parent);
            return;
        }
        StateTwoPass stateTwoPass;
        // Every pass of stateId other than the entry pass becomes a new leg from passId, except
        // passes that touch the parent leg's state, which keeps the chain from turning back. The
        // parent link lets FindPassState rebuild the chain.
        Dictionary<int, PassData> tempPassDatas = DataManager.GetStatePassDatas(stateId);
        foreach (PassData passData in tempPassDatas.Values)
        {
            if (passData.ID != passId && passData.State1 != parent.stateId && passData.State2 != parent.stateId)
            {
                stateTwoPass = new StateTwoPass(stateId, passId, passData.ID);
                stateTwoPass.parent = parent;
                tempStatePassList.Add(stateTwoPass);
            }
        }
    }

    /// <summary>
    /// 计算路线消耗时间
    /// </summary>
    /// <param name="isDeclare"></param>
    public void ComputeCost(bool isDeclare)
    {
        if (LuaInject.HasPatch("GridMapModel", "ComputeCost")) {
            LuaInject.CallPatch("GridMapModel", "ComputeCost", this, isDeclare);
            return;
        }
        Dictionary<int, StatePath> marchPaths;
        List<StateTwoPass> tempStatePassList;
        int targetCityId;
        if (isDeclare)
        {
            // The cost is reset first, so an empty leg list ends with cost 0.
            declarePathCost = 0;
            marchPaths = marchPathsForDeclare;
            tempStatePassList = statePathListForDeclare;
            targetCityId = declareTargetCityId;
        }
        else
        {
            defencePathCost = 0;
            marchPaths = marchPathsForDefence;
            tempStatePassList = statePathListForDefence;
            targetCityId = defenceTargetCityId;
        }
        int pathCost = 0;
        StatePath targetCityStatePath = null;
        // Legs are costed in route order: each StatePath with more than one cell gets a window
        // [pathTimeAxisStart, pathTimeAxisTarget] on a shared time axis. The last cell's cost
        // field is the leg's total, as the latest FindPath for that state left it. For example,
        // legs totalling 30 and 20 get the windows 0–30 and 30–50.
        foreach (StateTwoPass stp in tempStatePassList)
        {
            // Every leg's state must have a marchPaths entry, which FindPath creates.
            StatePath sp = marchPaths[stp.stateId];
            if (sp.pathCells.Count > 1)
            {
                sp.pathTimeAxisStart = pathCost;
                pathCost += sp.pathCells[sp.pathCells.Count - 1].cost;
                sp.pathTimeAxisTarget = pathCost;

                // The time to pass through the target city itself is taken off the route total,
                // but the leg's window keeps it.
                if (sp.targetCityId == targetCityId)    // 在本州就是目标城池
                {
                    targetCityStatePath = sp;
                    MapNode targetCell = sp.pathTargetCell;

                    // Loading this state's city table lets GetPassTime tell own cities from others
                    // for the target cell.
                    stateCityDatas = DataManager.GetStateCityDatas(stp.stateId);
                    int targetCellCost = GetPassTime(targetCell);   // 通过目的地城池的时间
                    pathCost -= targetCellCost;
                }
            }
        }

        int nearTargetCost = 0;
        // Near-target time covers only the leg that ends at the target and needs at least five
        // cells. The cells two to four places before the last count in full, plus half of the one
        // five places back, which becomes nearTargetCell. For example, 10 cells sum indices 8, 7
        // and 6 plus half of index 5.
        if (targetCityStatePath != null && targetCityStatePath.pathCells.Count >= 5)
        {
            targetCityStatePath.nearTargetCell = null;
            int count = targetCityStatePath.pathCells.Count;
            int tempCost = 0; // 最后4步时间
            for (int i = count - 2; i >= count - 4; i--) // 从第2步开始
            {
                tempCost = GetPassTime(targetCityStatePath.pathCells[i]);
                nearTargetCost += tempCost; // 最后4步时间
            }
            targetCityStatePath.nearTargetCell = targetCityStatePath.pathCells[count - 5];
            // Integer division drops the odd half; for example, a pass time of 7 adds 3.
            nearTargetCost += GetPassTime(targetCityStatePath.nearTargetCell) / 2;
        }
        // Clamping covers a target-cell time larger than the total it was subtracted from.
        if (pathCost < 0)
        {
            pathCost = 0;
        }
        if (nearTargetCost < 0)
        {
            nearTargetCost = 0;
        }
        if (isDeclare)
        {
            declarePathCost = pathCost;
            nearDeclareTargetCost = nearTargetCost;
        }
        else
        {
            defencePathCost = pathCost;
            nearDefenceTargetCost = nearTargetCost;
        }
        // The Lua side is notified after every recompute, with this model as argument.
        LuaFramework.Util.CallMethod("GridMapLua", "FindRealmMarchPathLua", isDeclare, this);
    }

    /// <summary>
    /// 获取当前地块通过的时间
    /// </summary>
    /// <param name="mapNode"></param>
    /// <returns></returns>
    public int GetPassTime(MapNode mapNode)
    {
        if (LuaInject.HasPatch("GridMapModel", "GetPassTime")) {
            object ret = LuaInject.CallPatch("GridMapModel", "GetPassTime", this, mapNode);
            return System.Convert.ToInt32(ret);
        }
        int passTime = 0;
        // A city uses ownerPassTime when IsOwnCity holds and otherPassTime otherwise; any other
        // cell uses otherPassTime. Both checks read the static stateCityDatas, so the cell's state
        // must be loaded there.
        if (IsCity(mapNode.siteId))
        {
            if (IsOwnCity(mapNode.siteId))
            {
                passTime = mapNode.ownerPassTime;
            }
            else
            {
                passTime = mapNode.otherPassTime;
            }
        }
        else
        {
            passTime = mapNode.otherPassTime;
        }
        return passTime;
    }
    /// <summary>
    /// 单州内路线查找
    /// </summary>
    /// <param name="isDeclare"></param>
    /// <param name="stateId"></param>
    /// <param name="startSiteId"></param>
    /// <param name="targetSiteId"></param>
    public bool FindPath(bool isDeclare, int stateId, int startSiteId, int targetSiteId)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindPath")) {
            object ret = LuaInject.CallPatch("GridMapModel", "FindPath", this, isDeclare, stateId, startSiteId, targetSiteId);
            return System.Convert.ToBoolean(ret);
        }
        Dictionary<int, StatePath> marchPaths;
        if (isDeclare)
        {
            marchPaths = marchPathsForDeclare;
        }
        else
        {
            marchPaths = marchPathsForDefence;
        }
        // The state's StatePath is reused or created before any check, so a failed search still
        // leaves an empty entry for this state.
        if (marchPaths.ContainsKey(stateId))
        {
            marchPaths[stateId].Clear();
        }
        else
        {
            marchPaths.Add(stateId, new StatePath());
        }
        List<MapNode> tempMapNodeList = marchPaths[stateId].pathCells;
        StateParamData stateParamData = DataManager.GetStateParamData(stateId); // 州地图大小
        Dictionary<int, CityData> cityDatas = DataManager.GetStateCityDatas(stateId); // 州的城池
        int width = stateParamData.Width;
        int height = stateParamData.Height;
        // Coordinates outside the state grid make the search return false before any cell is
        // touched.
        int targetSiteId_row = targetSiteId / 100;
        int targetSiteId_column = targetSiteId % 100;
        if (targetSiteId_row >= height || targetSiteId_column >= width)
        {
            return false;
        }
        int startSiteId_row = startSiteId / 100;
        int startSiteId_column = startSiteId % 100;
        if (startSiteId_row >= height || startSiteId_column >= width)
        {
            return false;
        }

        List<MapNode> resultList = new List<MapNode>();
        // visitList is reallocated at this state's size, which discards marks from earlier
        // searches.
        visitList = new int[height, width];
        int _row = startSiteId_row;   //下一地块位置
        int _column = startSiteId_column;   //下一地块位置
        MapNode[,] stateMapNodes = DataManager.GetStateMapData(stateId); // 州地图数据
        // The start and target city ids are taken from whichever cities occupy those two sites.
        foreach (CityData cityData in cityDatas.Values)
        {
            if (cityData.siteId == startSiteId)
            {
                marchPaths[stateId].startCityId = cityData.ID;
            }
            if (cityData.siteId == targetSiteId)
            {
                marchPaths[stateId].targetCityId = cityData.ID;
            }
        }
        marchPaths[stateId].pathStartCell = stateMapNodes[startSiteId_row, startSiteId_column];
        marchPaths[stateId].pathTargetCell = stateMapNodes[targetSiteId_row, targetSiteId_column];

        // When start equals target the path is one cell long; ComputeCost skips such legs because
        // it needs more than one cell.
        if (targetSiteId == startSiteId)
        {
            tempMapNodeList.Add(stateMapNodes[startSiteId_row, startSiteId_column]);
            return true;
        }
        // Costs live on the MapNode objects, so every cell is reset to int.MaxValue before the
        // search; the found path's costs stay on the nodes afterwards for ComputeCost to read.
        for (int i = 0; i < height; i++)
        {
            for (int j = 0; j < width; j++)
            {
                stateMapNodes[i, j].cost = int.MaxValue;
            }
        }
        stateMapNodes[_row, _column].cost = 0;

        // InsertItem keeps resultList sorted by cost, so index 0 holds the cell that was cheapest
        // when queued, in the manner of Dijkstra's algorithm.
        resultList.Add(stateMapNodes[_row, _column]);
        visitList[_row, _column] = 1;

        int preCost = 0;
        while (resultList.Count > 0)
        {
            MapNode currNode = resultList[0];
            resultList.RemoveAt(0);

            // On reaching the target, the path is rebuilt through parent links back to the start.
            // The start cell itself is left out, so pathCells runs from the first step to the
            // target, and its last cell carries the total cost.
            if (currNode.row == targetSiteId_row && currNode.column == targetSiteId_column)
            {
                tempMapNodeList.Clear();
                List<MapNode> endPath = new List<MapNode>(100);
                MapNode tempNode = currNode;

                while (tempNode.row != startSiteId_row || tempNode.column != startSiteId_column)
                {
                    endPath.Add(tempNode);
                    tempNode = tempNode.parent;
                }

                for (int i = endPath.Count - 1; i >= 0; i--)
                {
                    tempMapNodeList.Add(endPath[i]);
                }
                return true;
            }

            // Neighbours come from arroundCellHelper: the four orthogonal cells, with no
            // diagonals.
            for (int i = 0; i <= 3; i++)
            {
                _row = currNode.row + arroundCellHelper[i, 0];
                _column = currNode.column + arroundCellHelper[i, 1];

                if (_row < 0 || _row >= height || _column < 0 || _column >= width)
                {
                    continue;
                }

                MapNode nextNode = stateMapNodes[_row, _column];

                // Entering a cell costs that cell's pass time, chosen as in GetPassTime.
                if (IsCity(nextNode.siteId))
                {
                    if (IsOwnCity(nextNode.siteId))
                    {
                        preCost = currNode.cost + nextNode.ownerPassTime;
                    }
                    else
                    {
                        preCost = currNode.cost + nextNode.otherPassTime;
                    }
                }
                else
                {
                    if (isDeclare)
                    {
                        preCost = currNode.cost + nextNode.otherPassTime;
                    }
                    else
                    {
                        preCost = currNode.cost + nextNode.otherPassTime;
                    }
                }

                // A cell with an ownerPassTime of -1 is never entered.
                if (nextNode.ownerPassTime == -1)
                {
                    continue;
                }

                // A cell is taken when it is unvisited or when this route to it is cheaper; it is
                // queued only if it is not already waiting.
                if (visitList[_row, _column] == 0 || preCost < nextNode.cost)
                {
                    visitList[_row, _column] = 1;                  //记录访问信息

                    nextNode.cost = preCost;

                    nextNode.parent = currNode;           //内部实现是引用      置上级节点

                    if (!resultList.Contains(nextNode))
                    {
                        InsertItem(resultList, nextNode);
                    }
                }
            }
        }
        // The queue ran dry without reaching the target, so pathCells stays empty.
        return false;
    }

    /// <summary>
    /// 联盟地图寻路
    /// </summary>
    /// <param name="mapId">联盟地图id</param>
    /// <param name="startSiteId"></param>
    /// <param name="targetSiteId"></param>
    /// <returns>路径地块</returns>
    public List<MapNode> FindFactionMapPath(int mapId, int startSiteId, int targetSiteId)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindFactionMapPath")) {
            object ret = LuaInject.CallPatch("GridMapModel", "FindFactionMapPath", this, mapId, startSiteId, targetSiteId);
            return (List<MapNode>)ret;
        }
        // This is the same search as FindPath but on the faction map: only terrainType 2 cells
        // cost factionPassTime and other cells are free. It returns null for out-of-range sites
        // and an empty list when the target cannot be reached.
        List<MapNode> inArray = new List<MapNode>();

        FactionBattleData stateParamData = DataManager.GetFactionBattleData(mapId); // 盟地图大小
        int width = stateParamData.MapWidth;
        int height = stateParamData.MapHeight;
        int targetSiteId_row = targetSiteId / 100;
        int targetSiteId_column = targetSiteId % 100;
        if (targetSiteId_row >= height || targetSiteId_column >= width)
        {
            return null;
        }
        int startSiteId_row = startSiteId / 100;
        int startSiteId_column = startSiteId % 100;
        if (startSiteId_row >= height || startSiteId_column >= width)
        {
            return null;
        }

        List<MapNode> resultList = new List<MapNode>();
        visitList = new int[height, width];
        int _row = startSiteId_row;   //下一地块位置
        int _column = startSiteId_column;   //下一地块位置

        // No city ids or StatePath are recorded here; the path is returned instead.
        MapNode[,] stateMapNodes = DataManager.GetFactionMapData(mapId); // 州地图数据

        for (int i = 0; i < height; i++)
        {
            for (int j = 0; j < width; j++)
            {
                stateMapNodes[i, j].cost = int.MaxValue;
            }
        }
        stateMapNodes[_row, _column].cost = 0;

        resultList.Add(stateMapNodes[_row, _column]);
        visitList[_row, _column] = 1;

        int preCost = 0;        //下一地块花费
        while (resultList.Count > 0)
        {
            MapNode currNode = resultList[0];
            resultList.RemoveAt(0);

            if (currNode.row == targetSiteId_row && currNode.column == targetSiteId_column)
            {
                inArray.Clear();
                List<MapNode> endPath = new List<MapNode>(100);
                MapNode tempNode = currNode;

                // Only cells with a positive factionPassTime are kept, so free cells crossed on
                // the way are missing from the result; the start cell is excluded too.
                while (tempNode.row != startSiteId_row || tempNode.column != startSiteId_column)
                {
                    if (tempNode.factionPassTime > 0)
                    {
                        endPath.Add(tempNode);
                    }
                    tempNode = tempNode.parent;
                }

                for (int i = endPath.Count - 1; i >= 0; i--)
                {
                    inArray.Add(endPath[i]);
                }
                return inArray;
            }

            for (int i = 0; i <= 3; i++)
            {
                _row = currNode.row + arroundCellHelper[i, 0];
                _column = currNode.column + arroundCellHelper[i, 1];

                if (_row < 0 || _row >= height || _column < 0 || _column >= width)
                {
                    continue;
                }

                MapNode nextNode = stateMapNodes[_row, _column];

                // 从当前内存中获取地图需要单独处理一些地块
                // 地块类型 0：空地 1：城池 2：通路
                if (nextNode.terrainType == 2)
                {
                    preCost = currNode.cost + nextNode.factionPassTime;
                }
                else
                {
                    preCost = currNode.cost;
                }

                if (nextNode.ownerPassTime == -1)
                {
                    continue;
                }

                if (visitList[_row, _column] == 0 || preCost < nextNode.cost)
                {
                    visitList[_row, _column] = 1;                  // 记录访问信息

                    nextNode.cost = preCost;

                    nextNode.parent = currNode;           // 内部实现是引用      置上级节点

                    if (!resultList.Contains(nextNode))
                    {
                        InsertItem(resultList, nextNode);
                    }
                }
            }
        }

        // Reached only when no path was found, so inArray is empty and only the header line is
        // logged.
        UnityEngine.Debug.LogWarning(".......................path.count---------- ");
        for (int i = 0; i < inArray.Count; i++)
        {
            UnityEngine.Debug.LogWarning(".......................path.count:  " + inArray[i].siteId);
        }

        return inArray;
    }

    /// <summary>
    /// 从员工停留点寻路到 edge(城池)
    /// 1、只能经过员工通行的地块寻路
    /// 2、寻路到 edge 即是目标
    /// </summary>
    /// <param name="passMapCell">员工驻足点 mapcell</param>
    public void FindRoadForPassToEdge(List<MapNode> passToEdgePath, int stateId, MapNode passMapCell)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindRoadForPassToEdge")) {
            LuaInject.CallPatch("GridMapModel", "FindRoadForPassToEdge", this, passToEdgePath, stateId, passMapCell);
            return;
        }

        StateParamData stateParamData = DataManager.GetStateParamData(stateId); // 州地图大小
        int width = stateParamData.Width;
        int height = stateParamData.Height;

        MapNode[,] stateMapNodes = DataManager.GetStateMapData(stateId); // 对应州地图数据

        // Breadth-first walk over enterable cells from passMapCell. The first dequeued cell that
        // finds no unvisited neighbour ends the walk, and the path from that cell back to
        // passMapCell is written into passToEdgePath.
        List<MapNode> 待使用地块 = new List<MapNode>();
        visitList = new int[height, width];
        int _row = passMapCell.row;   //下一地块位置
        int _column = passMapCell.column;   //下一地块位置
        int _row2 = _row;
        int _column2 = _column;

        MapNode currNode;
        MapNode nextNode;

        int touchNextCount = 0;     // 可寻路方向计数

        visitList[_row, _column] = 1;
        待使用地块.Add(passMapCell);

        while (待使用地块.Count > 0)
        {
            currNode = 待使用地块[0];
            待使用地块.RemoveAt(0);

            touchNextCount = 0;

            for (int i = 0; i <= 3; i++)
            {
                _row2 = currNode.row + arroundCellHelper[i, 0];
                _column2 = currNode.column + arroundCellHelper[i, 1];

                if (_row2 < 0 || _row2 >= height || _column2 < 0 || _column2 >= width)
                {
                    continue;
                }

                nextNode = stateMapNodes[_row2, _column2];

                if (nextNode.ownerPassTime == -1)
                    continue;

                if (visitList[_row2, _column2] == 0)
                {
                    ++touchNextCount;

                    visitList[_row2, _column2] = 1;
                    // Parent links are written onto the MapNode objects and read back below to
                    // rebuild the path.
                    nextNode.parent = currNode;
                    if (!待使用地块.Contains(nextNode))
                    {
                        待使用地块.Add(nextNode);
                    }
                }
            }

            // A cell that opens no new direction is the end point. The path is stored end first,
            // from that cell toward the start, and passMapCell itself is left out.
            if (touchNextCount <= 0)
            {
                passToEdgePath.Clear();
                passToEdgePath.Add(currNode);
                MapNode lastNode = currNode.parent;
                // _row and _column still hold passMapCell's position, since only _row2 and
                // _column2 change in the loop.
                while (lastNode.row != _row || lastNode.column != _column)
                {
                    passToEdgePath.Add(lastNode);
                    lastNode = lastNode.parent;
                }
                return;
            }
        }
    }

    /// <summary>
    /// 寻路连接 edge路口 和 通路桥头
    /// </summary>
    /// <returns>路经的通路桥头 mpacell</returns>
    public MapNode FindPassConnectEdge(int stateId, MapNode edgeRoadMapCell)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindPassConnectEdge")) {
            object ret = LuaInject.CallPatch("GridMapModel", "FindPassConnectEdge", this, stateId, edgeRoadMapCell);
            return (MapNode)ret;
        }
        StateParamData stateParamData = DataManager.GetStateParamData(stateId); // 州地图大小
        int width = stateParamData.Width;
        int height = stateParamData.Height;

        MapNode[,] stateMapNodes = DataManager.GetStateMapData(stateId); // 对应州地图数据

        // Breadth-first walk from edgeRoadMapCell that stops at the first enterable neighbour
        // whose terrainId equals 通路terrainId and returns it. A dequeued cell that opens no new
        // direction is returned instead, and null comes back only if the queue empties.
        List<MapNode> 待使用地块 = new List<MapNode>();

        int _row = edgeRoadMapCell.row;   //下一地块位置
        int _column = edgeRoadMapCell.column;   //下一地块位置
        int _row2 = _row;
        int _column2 = _column;

        MapNode currNode;
        MapNode nextNode;

        int touchNextCount = 0;     // 可寻路方向计数
        int 通路terrainId = 3003;

        // visitList is not reallocated here: it must already exist at this state's size or larger,
        // and cells marked by an earlier search count as visited.
        visitList[_row, _column] = 1;
        待使用地块.Add(edgeRoadMapCell);

        while (待使用地块.Count > 0)
        {
            currNode = 待使用地块[0];
            待使用地块.RemoveAt(0);

            touchNextCount = 0;

            for (int i = 0; i <= 3; i++)
            {
                _row2 = currNode.row + arroundCellHelper[i, 0];
                _column2 = currNode.column + arroundCellHelper[i, 1];

                if (_row2 < 0 || _row2 >= height || _column2 < 0 || _column2 >= width)
                {
                    continue;
                }

                nextNode = stateMapNodes[_row2, _column2];

                if (nextNode.ownerPassTime == -1)
                    continue;

                // The terrain test comes before the visited check, so a visited neighbour with
                // that terrainId is still returned.
                if (nextNode.terrainId == 通路terrainId)
                {
                    return nextNode;
                }

                if (visitList[_row2, _column2] == 0)
                {
                    ++touchNextCount;

                    visitList[_row2, _column2] = 1;
                    if (!待使用地块.Contains(nextNode))
                    {
                        待使用地块.Add(nextNode);
                    }
                }
            }

            // 此路不通
            if (touchNextCount <= 0)
            {
                return currNode;
            }
        }
        return null;
    }

    /// <summary>
    /// 寻路查找与目标点连接的所有城池
    /// </summary>
    /// <returns>相连城池的地块id</returns>
    public List<int> FindFactionMapConnectCell(int mapId, MapNode startCell)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindFactionMapConnectCell")) {
            object ret = LuaInject.CallPatch("GridMapModel", "FindFactionMapConnectCell", this, mapId, startCell);
            return (List<int>)ret;
        }

        FactionBattleData stateParamData = DataManager.GetFactionBattleData(mapId); // 盟地图大小
        int width = stateParamData.MapWidth;
        int height = stateParamData.MapHeight;

        MapNode[,] stateMapNodes = DataManager.GetFactionMapData(mapId); // 对应盟地图数据

        // Flood fill from startCell over enterable faction-map cells. City cells (terrainType 1)
        // are recorded by siteId but not crossed, so only cities reachable without passing through
        // another city are returned.
        List<MapNode> 待使用地块 = new List<MapNode>();

        int _row = startCell.row;   //下一地块位置
        int _column = startCell.column;   //下一地块位置
        int _row2 = _row;
        int _column2 = _column;

        MapNode currNode;
        MapNode nextNode;

        int touchNextCount = 0;     // 可寻路方向计数

        visitList = new int[height, width];

        visitList[_row, _column] = 1;
        待使用地块.Add(startCell);

        List<int> cityIDList = new List<int>(0);                        //联盟地图内的城池ID记录

        while (待使用地块.Count > 0)
        {
            currNode = 待使用地块[0];
            待使用地块.RemoveAt(0);

            touchNextCount = 0;

            for (int i = 0; i <= 3; i++)
            {
                _row2 = currNode.row + arroundCellHelper[i, 0];
                _column2 = currNode.column + arroundCellHelper[i, 1];

                if (_row2 < 0 || _row2 >= height || _column2 < 0 || _column2 >= width)
                {
                    continue;
                }

                nextNode = stateMapNodes[_row2, _column2];

                if (nextNode.ownerPassTime == -1)
                    continue;

                if (nextNode.terrainType == 1)    // 城池类地块
                {
                    // Each site is listed once, and the start cell's own site is left out.
                    if (!cityIDList.Contains(nextNode.siteId) && startCell.siteId != nextNode.siteId)
                    {
                        cityIDList.Add(nextNode.siteId);
                    }
                }
                else if (visitList[_row2, _column2] == 0)
                {
                    ++touchNextCount;

                    visitList[_row2, _column2] = 1;
                    if (!待使用地块.Contains(nextNode))
                    {
                        待使用地块.Add(nextNode);
                    }
                }
            }
        }

        // The list follows discovery order and is empty when no city can be reached.
        return cityIDList;
    }

    /// <summary>
    /// 寻找显示河流飞舞特效的节点，返回该方法只用于显示
    /// </summary>
    /// <param name="riverMapCell"></param>
    /// <returns></returns>
    public static List<List<MapNode>> FindRiverNodeForVFX(int stateId, MapNode riverMapCell, int mapWidth, int mapHeight, GridMapType mapType)
    {
        if (LuaInject.HasPatch("GridMapModel", "FindRiverNodeForVFX")) {
            object ret = LuaInject.CallPatch("GridMapModel", "FindRiverNodeForVFX", stateId, riverMapCell, mapWidth, mapHeight, mapType);
            return (List<List<MapNode>>)ret;
        }

        // 读取对应的基础数据
        MapNode[,] stateMapNodes = mapType == GridMapType.StateMap ? DataManager.GetStateMapData(stateId) : DataManager.GetFactionMapData(stateId); // 对应州地图数据

        // Two queues: 待使用地块B holds branch start cells and 待使用地块A walks one branch. Only cells
        // whose terrainId equals terrainId1 or terrainId2 are followed, and the static visitList
        // must already be sized for this map, as FindMapRivers does.
        List<MapNode> 待使用地块A = new List<MapNode>();
        MapNode currNode, nextNode;
        int touchNextCount = 0;     // 可寻路方向计数

        int terrainId1 = 1003;
        int terrainId2 = 1004;

        int 子树编号 = -1;
        // 子树 starts with ten empty lists, and 子树编号 picks the next one for each branch start taken
        // from 待使用地块B, so some lists can stay empty.
        List<List<MapNode>> 子树 = new List<List<MapNode>>(10);
        for (int i = 0; i < 10; i++)
        {
            子树.Add(new List<MapNode>());
        }

        List<MapNode> 待使用地块B = new List<MapNode>();
        待使用地块B.Add(riverMapCell);

        while (待使用地块B.Count > 0)
        {
            // The index advances even when the start below is skipped as already visited, which
            // leaves that list empty.
            子树编号++;

            MapNode 起点地块B = 待使用地块B[0];
            待使用地块B.RemoveAt(0);

            int _row = 起点地块B.row;   //下一地块位置
            int _column = 起点地块B.column;   //下一地块位置
            int _row2 = _row;
            int _column2 = _column;

            if (visitList[_row, _column] == 1)
                continue;

            visitList[_row, _column] = 1;

            待使用地块A.Add(起点地块B);
            子树[子树编号].Add(起点地块B);

            while (待使用地块A.Count > 0)
            {
                currNode = 待使用地块A[0];
                待使用地块A.RemoveAt(0);

                touchNextCount = 0;

                for (int i = 0; i <= 3; i++)
                {
                    _row2 = currNode.row + arroundCellHelper[i, 0];
                    _column2 = currNode.column + arroundCellHelper[i, 1];

                    if (_row2 < 0 || _row2 >= mapHeight || _column2 < 0 || _column2 >= mapWidth)
                    {
                        continue;
                    }

                    nextNode = stateMapNodes[_row2, _column2];

                    if ((nextNode.terrainId != terrainId1) && (nextNode.terrainId != terrainId2))
                        continue;

                    // Only the first unvisited neighbour continues the current branch and is
                    // marked. Any further one becomes a new branch start in 待使用地块B and is left
                    // unmarked, so the current branch can still reach it first. For example, a
                    // cell with unvisited river neighbours to the right and below keeps the right
                    // one and queues the lower one.
                    if (visitList[_row2, _column2] == 0)
                    {
                        ++touchNextCount;

                        if (touchNextCount == 1)
                        {
                            visitList[_row2, _column2] = 1;
                            子树[子树编号].Add(nextNode);
                            if (!待使用地块A.Contains(nextNode))
                            {
                                待使用地块A.Add(nextNode);
                            }
                        }
                        else
                        {
                            待使用地块B.Add(nextNode);
                        }
                    }
                }
            }
        }
        // All lists are returned, empty ones included.
        return 子树;
    }



    /// <summary>
    /// 插入节点
    /// </summary>
    /// <param name="openList"></param>
    /// <param name="cell"></param>
    public void InsertItem(List<MapNode> openList, MapNode cell)
    {
        if (LuaInject.HasPatch("GridMapModel", "InsertItem")) {
            LuaInject.CallPatch("GridMapModel", "InsertItem", this, openList, cell);
            return;
        }
        // Keeps openList in ascending cost: the cell goes before the first entry with a strictly
        // higher cost, so equal costs keep their arrival order. For example, costs 2, 5, 5, 9 plus
        // a new 5 give 2, 5, 5, 5, 9.
        int cost = cell.cost;
        for (int i = 0; i < openList.Count; i++)
        {
            if (cost < openList[i].cost)
            {
                openList.Insert(i, cell);
                return;
            }
        }
        openList.Add(cell);
    }

    /// <summary>
    /// 是否是城池
    /// </summary>
    /// <param name="siteId"></param>
    /// <returns></returns>
    public static bool IsCity(int siteId)
    {
        if (LuaInject.HasPatch("GridMapModel", "IsCity")) {
            object ret = LuaInject.CallPatch("GridMapModel", "IsCity", siteId);
            return System.Convert.ToBoolean(ret);
        }
        // Linear search of the static stateCityDatas, which must hold the current state's cities.
        foreach (CityData cityData in stateCityDatas.Values)
        {
            if (cityData.siteId == siteId)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 是否是自己的城池
    /// </summary>
    /// <param name="siteId"></param>
    /// <returns></returns>
    public static bool IsOwnCity(int siteId)
    {
        if (LuaInject.HasPatch("GridMapModel", "IsOwnCity")) {
            object ret = LuaInject.CallPatch("GridMapModel", "IsOwnCity", siteId);
            return System.Convert.ToBoolean(ret);
        }
        // A site with no city leaves cityId at 0, and WorldMapModel.IsMyRealmCity then receives 0.
        int cityId = 0;
        foreach (CityData cityData in stateCityDatas.Values)
        {
            if (cityData.siteId == siteId)
            {
                cityId = cityData.ID;
                break;
            }
        }
        return WorldMapModel.IsMyRealmCity(cityId);
    }

    /// <summary>
    /// Row and column offsets of the four neighbours, in the order column+1, row+1, column-1,
    /// row-1.
    /// </summary>
    public static int[,] arroundCellHelper = new int[4, 2] { { 0, 1 }, { 1, 0 }, { 0, -1 }, { -1, 0 } };
    /// <summary>
    /// Shared visit grid indexed [row, column], where 1 means visited. FindPath,
    /// FindFactionMapPath, FindRoadForPassToEdge, FindFactionMapConnectCell and FindMapRivers
    /// allocate a new one; FindPassConnectEdge and FindRiverNodeForVFX use the existing one.
    /// </summary>
    public static int[,] visitList;
    /// <summary>
    /// Sums factionPassTime as minutes and turns the total into an hour of the day. Under an hour,
    /// the result is the hour reached after adding the minutes, or the next hour for 0. Whole hours
    /// give the hour reached. Otherwise the result is the current hour plus the hours plus one,
    /// which can exceed 23. For example, at 14:20: 45 gives 15, 0 gives 15, 120 gives 16 and 90
    /// gives 16.
    /// </summary>
    public int CalculateArriveTime(List<MapNode> tempList)
    {
        if (LuaInject.HasPatch("GridMapModel", "CalculateArriveTime")) {
            object ret = LuaInject.CallPatch("GridMapModel", "CalculateArriveTime", this, tempList);
            return System.Convert.ToInt32(ret);
        }
        int time = 0;
        foreach (MapNode mn in tempList)
        {
            time += mn.factionPassTime;
        }

        DateTime tempTime = DateTime.Now.AddMinutes(time);
        int minite = time % 60;
        int hour = time / 60;

        if (hour == 0)
        {
            if (minite == 0)
            {
                time = DateTime.Now.Hour + 1;
            }
            else
            {
                time = tempTime.Hour;
            }
        }
        else
        {
            if (minite == 0)
            {
                time = tempTime.Hour;
            }
            else
            {
                time = DateTime.Now.Hour + hour + 1;
            }
        }
        return time;
    }

    /// <summary>
    /// Converts a server site id to the client's zero-based id by taking 1 off both row and column;
    /// for example, 1305 becomes 1204. Zero or negative input returns 0.
    /// </summary>
    public static int SiteIDServerToClient(int sSiteId)
    {
        if (LuaInject.HasPatch("GridMapModel", "SiteIDServerToClient")) {
            object ret = LuaInject.CallPatch("GridMapModel", "SiteIDServerToClient", sSiteId);
            return System.Convert.ToInt32(ret);
        }
        if (sSiteId > 0)
        {
            int Row = sSiteId / 100;
            int Columns = sSiteId % 100;

            return ((Row - 1) * 100) + (Columns - 1);
        }
        return 0;
    }
    /// <summary>
    /// Inverse of SiteIDServerToClient: 1204 becomes 1305. A client id of 0 (row 0, column 0)
    /// returns 0, as does any negative id.
    /// </summary>
    public static int SiteIDClientToServer(int cSiteId)
    {
        if (LuaInject.HasPatch("GridMapModel", "SiteIDClientToServer")) {
            object ret = LuaInject.CallPatch("GridMapModel", "SiteIDClientToServer", cSiteId);
            return System.Convert.ToInt32(ret);
        }
        if (cSiteId > 0)
        {
            int Row = cSiteId / 100;
            int Columns = cSiteId % 100;

            return ((Row + 1) * 100) + (Columns + 1);
        }
        return 0;
    }

    /// <summary>
    /// 刷新本次行军的城池（宣战目标路径）
    /// </summary>
    /// <param name="isDeclare"></param>
    /// <returns></returns>
    public List<int> RefreshPathCityIds(bool isDeclare)
    {
        if (LuaInject.HasPatch("GridMapModel", "RefreshPathCityIds")) {
            object ret = LuaInject.CallPatch("GridMapModel", "RefreshPathCityIds", this, isDeclare);
            return (List<int>)ret;
        }
        // Builds this route kind's city list in place and returns that same list object.
        List<int> pathCityIds = null;
        Dictionary<int, StatePath> marchPaths;
        if (isDeclare)
        {
            marchPaths = marchPathsForDeclare;
            pathCityIds = pathCityIdsForDeclare;
        }
        else
        {
            marchPaths = marchPathsForDefence;
            pathCityIds = pathCityIdsForDefence;
        }
        pathCityIds.Clear();
        // The start city goes first, even when the route has no cells.
        pathCityIds.Add(startCityId);
        List<MapNode> mapNodes;
        int cityId = 0;
        foreach (KeyValuePair<int, StatePath> kvp in marchPaths)
        {
            mapNodes = kvp.Value.pathCells;
            foreach (MapNode mapNode in mapNodes)
            {
                // Cells with terrainId 3001, 3002 or 3003 are looked up as cities of the state
                // they lie in, and each id is added once.
                if (mapNode.terrainId == 3001 || mapNode.terrainId == 3002 || mapNode.terrainId == 3003)
                {
                    cityId = DataManager.GetCityId(kvp.Key, mapNode.siteId);
                    if (!pathCityIds.Contains(cityId))
                    {
                        pathCityIds.Add(cityId);
                    }
                }
            }
        }
        // The target is appended if the walk did not already add it, so the list contains it
        // either way.
        if (isDeclare)
        {
            if (!pathCityIds.Contains(declareTargetCityId))
            {
                pathCityIds.Add(declareTargetCityId);
            }
        }
        else
        {
            if (!pathCityIds.Contains(defenceTargetCityId))
            {
                pathCityIds.Add(defenceTargetCityId);
            }
        }
        return pathCityIds;
    }


    /// <summary>
    /// Opens StateMapUI with a '|'-joined argument string: the state id, the City center type as an
    /// integer, and the city id.
    /// </summary>
    public static void OpenStateMap(int stateId, int centerCityId)
    {
        if (LuaInject.HasPatch("GridMapModel", "OpenStateMap")) {
            LuaInject.CallPatch("GridMapModel", "OpenStateMap", stateId, centerCityId);
            return;
        }
        UISystem.OpenPage("StateMapUI", string.Empty, true, string.Format(
            "{0}|{1}|{2}",
            stateId,
            (int)StateMapUI.CenterType.City,
            centerCityId
        ));
    }

    /// <summary>
    /// Opens the page the same way as OpenStateMap, but as a coroutine that waits 0.2 seconds
    /// first; a registered Lua route has its result yielded once instead.
    /// </summary>
    public static System.Collections.IEnumerator OpenOtherStateMap(int stateId, int centerCityId)
    {
        if (LuaInject.HasPatch("GridMapModel", "OpenOtherStateMap")) {
            object ret = LuaInject.CallPatch("GridMapModel", "OpenOtherStateMap", stateId, centerCityId);
            yield return ret;
            yield break;
        }
        yield return new UnityEngine.WaitForSeconds(0.2f);

        UISystem.OpenPage("StateMapUI", string.Empty, true, string.Format(
            "{0}|{1}|{2}",
            stateId,
            (int)StateMapUI.CenterType.City,
            centerCityId
        ));
    }

    /// <summary>
    /// Works like OpenOtherStateMap but centres on a troop: the Troop center type and the troop id
    /// string go into the argument string.
    /// </summary>
    public static System.Collections.IEnumerator OpenOtherStateMapCenterTroop(int stateId, string centerTroopId)
    {
        if (LuaInject.HasPatch("GridMapModel", "OpenOtherStateMapCenterTroop")) {
            object ret = LuaInject.CallPatch("GridMapModel", "OpenOtherStateMapCenterTroop", stateId, centerTroopId);
            yield return ret;
            yield break;
        }
        yield return new UnityEngine.WaitForSeconds(0.2f);

        UISystem.OpenPage("StateMapUI", string.Empty, true, string.Format(
            "{0}|{1}|{2}",
            stateId,
            (int)StateMapUI.CenterType.Troop,
            centerTroopId
        ));
    }



}
