/// <summary>
/// Builds, shows and zooms an NGUI tile map from a two-dimensional MapNode grid. Init resets the
/// static pools and lookup tables and splits the grid into 9 by 9 cell blocks. It also records pass
/// and river cells on the four edges, sets each road or river cell's shape from its neighbours, and
/// places state switchers at edge passes. Each move of the scroll panel recomputes the visible
/// rectangles and hands them to the blocks, the four corner cells and the ground. Two tracked
/// touches drive mapScale within 0.5 to 1.2, which rescales panels and particles and refreshes the
/// map. Every method first asks LuaInject for a patch and, if one exists, runs it instead of the C#
/// body.
/// </summary>
public class GridMap : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Static and shared by every instance; Init sets it, and RefreshWall and OnDrag read it to act
    /// differently on build maps and state maps.
    /// </summary>
    public static GridMapType gridMapType;
    /// <summary>
    /// Number of base cells CreateBaseCellQueue creates up front into recycledMapCellItemQueue on
    /// every Init.
    /// </summary>
    public const int BASE_CELL_COUNT = 300;
    /// <summary>
    /// Lower bound for mapScale in OnScale; at 0.5 the visible rectangles built in OnClipMove are
    /// twice their size at scale 1.
    /// </summary>
    public const float MAP_SCALE_MIN = 0.5f;
    /// <summary>
    /// Upper bound for mapScale in OnScale; pinching out further leaves the scale at 1.2.
    /// </summary>
    public const float MAP_SCALE_MAX = 1.2f;
    public const float MAP_SCALE_HIDE_DECO = 0.4f;
    /// <summary>
    /// Parent for non-river deco cells and for the state switchers created by AddStateSwitcher.
    /// </summary>
    public UnityEngine.Transform mainCellRoot;
    public UnityEngine.Transform pathRoot;
    public UnityEngine.Transform riverRoot;
    /// <summary>
    /// Parking parent for every pooled object: new items are created under it and returned items
    /// are moved back to it.
    /// </summary>
    public UnityEngine.Transform terrainRecycleRoot;
    public MapGround mapGround;
    /// <summary>
    /// Gets mapScale as its scale in ApplyMapScale and the negated scroll view position in
    /// UpdateMapScalePos.
    /// </summary>
    public UnityEngine.Transform mapScaleHelper;
    /// <summary>
    /// Gets the scroll view position without negation in UpdateMapScalePos.
    /// </summary>
    public UnityEngine.Transform mapScaleHelper2;
    public UIEventListener mapEventListener;
    public UIDragScrollView screenDragScrollView;
    public UIPanel groundPanel;
    public UnityEngine.Transform groundPanelHelper;
    public UIPanel troopPanel;
    public UnityEngine.Transform troopPanelHelper;
    public UIScrollView mapScrollView;
    /// <summary>
    /// One block per 9 by 9 area of cells, stored row by row so the block at block row r and block
    /// column c is at blockWidthCount * r + c; rebuilt by InitBlockParam.
    /// </summary>
    public System.Collections.Generic.List<MapTerrainBlock> mainGridBlocks;
    public int mapHeight;
    public int mapWidth;
    /// <summary>
    /// Scratch neighbour flags written by GetRoadFlag or GetRiverFlag and read by GetRoadType:
    /// index 0 is the row above, 1 the column to the right, 2 the row below, 3 the column to the
    /// left, and 1 means that neighbour matches.
    /// </summary>
    public int[] directionFlag;
    /// <summary>
    /// Allocated by Init with one entry per cell, indexed [row, column].
    /// </summary>
    public int[,] mark;
    /// <summary>
    /// Static, so every GridMap and every caller shares the grid most recently passed to Init;
    /// indexed [row, column].
    /// </summary>
    public static MapNode[,] mapCellModels;
	[UnityEngine.SerializeField] public UnityEngine.GameObject baseCellPrefab;
	[UnityEngine.SerializeField] public UnityEngine.GameObject pathCellPrefab;
	[UnityEngine.SerializeField] public UnityEngine.GameObject pathArrowPrefab;
	[UnityEngine.SerializeField] public UnityEngine.GameObject stateSwitcherPrefab;
	[UnityEngine.SerializeField] public UnityEngine.GameObject riverVFXPrefab;
    /// <summary>
    /// p1 to p4 are the corners of panelRectForTerrain, set in OnClipMove: (xMin, yMin), (xMin,
    /// yMax), (xMax, yMax) and (xMax, yMin).
    /// </summary>
    public UnityEngine.Vector3 p1;
    public UnityEngine.Vector3 p2;
    public UnityEngine.Vector3 p3;
    public UnityEngine.Vector3 p4;
    /// <summary>
    /// Visible area plus a margin around the scroll panel's clip offset, read by the terrain blocks
    /// and UpdateAnglePos; panelRectForGround uses a smaller margin.
    /// </summary>
    public UnityEngine.Rect panelRectForTerrain;
    public UnityEngine.Rect panelRectForGround;
    public const int Base_Block_Cell_Count = 3;
    public const int Big_Block_Base_Block_Count = 3;
    /// <summary>
    /// Block size and block counts per axis, set by InitBlockParam and kept static for
    /// SplitGridMapToBlock.
    /// </summary>
    public static int blockWidth;
    public static int blockHeight;
    public static int blockWidthCount;
    public static int blockHeightCount;
    /// <summary>
    /// Captured in OnPress when a two-finger pinch starts, together with startScale.
    /// </summary>
    public UnityEngine.Vector3 mapScrollViewPos;
    public float startScale;
    /// <summary>
    /// Set once a pinch hides the state map's drag-finger prompt; while it is true, every touch
    /// release saves the prompt as not shown.
    /// </summary>
    public bool needSaveFingerState;
    /// <summary>
    /// Listeners whose onPress and onDrag are routed to OnPress and OnDrag by AddDragEvent.
    /// </summary>
    public System.Collections.Generic.List<UIEventListener> eventListenerList = new System.Collections.Generic.List<UIEventListener>(15);
    /// <summary>
    /// Drag scroll views turned off while a pinch runs and turned back on when a tracked touch is
    /// released, so one gesture does not both pan and zoom.
    /// </summary>
    public System.Collections.Generic.List<UIDragScrollView> dragScrollViewList = new System.Collections.Generic.List<UIDragScrollView>(15);
    /// <summary>
    /// Current zoom factor; Init resets it to 1 and OnScale keeps it between MAP_SCALE_MIN and
    /// MAP_SCALE_MAX.
    /// </summary>
    public float mapScale = 1f;
    public int minStep = 1000;
    public int mapId = 1000;
    /// <summary>
    /// Filled by CreateFourAngleBaseCell with the nodes at [0, 0], [0, last column], [last row, 0]
    /// and [last row, last column]; UpdateAnglePos relies on indexes 0 to 3 being in that order.
    /// </summary>
    public System.Collections.Generic.List<BaseCell> fourAngleBaseCell = new System.Collections.Generic.List<BaseCell>(4);
    /// <summary>
    /// Pressed state and last screen position for touch slots 0 and 1; higher touch ids are
    /// ignored.
    /// </summary>
    public bool[] isPress = new bool[2];
    public UnityEngine.Vector2[] posArray = new UnityEngine.Vector2[2];
    /// <summary>
    /// Distance between the two touches at the last pinch step, or -1 while no pinch is active.
    /// </summary>
    public float lastDis = -1f;
    /// <summary>
    /// Path_Yellow_Color and Path_Red_Color start with the same value as this one.
    /// </summary>
    public static UnityEngine.Color Path_Blue_Color = new UnityEngine.Color(0.1176f, 1f, 1f);
    public static UnityEngine.Color Path_Yellow_Color = Path_Blue_Color;
    public static UnityEngine.Color Path_Red_Color = Path_Blue_Color;
    /// <summary>
    /// Live deco cells keyed by siteId; GetDecoMapCellItem adds entries and DeleteMapCellItem
    /// removes them.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, BaseCell> mapCellDict = new System.Collections.Generic.Dictionary<int, BaseCell>();
    /// <summary>
    /// River cells found on the map edges by CreateMap; Init passes them to
    /// GridMapModel.FindMapRivers.
    /// </summary>
    public static System.Collections.Generic.List<MapNode> mapEdgeRiverCells = new System.Collections.Generic.List<MapNode>(20);
    /// <summary>
    /// Edge pass cells grouped by edge code: 4 for row 0, 3 for column 0, 2 for the last row and 1
    /// for the last column.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>> edgePassDict = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>>();
    /// <summary>
    /// Edge river cells grouped by the same edge codes; CreateMap fills only codes 3 and 2.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>> edgeRiverDict = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>>();
    /// <summary>
    /// Pools of idle objects parked under terrainRecycleRoot; each Get method dequeues or creates
    /// an object, and each Delete method enqueues one.
    /// </summary>
    public static System.Collections.Generic.Queue<BaseCell> recycledMapCellItemQueue = new System.Collections.Generic.Queue<BaseCell>(300);
    public static System.Collections.Generic.Queue<BaseCell> recycledPathCellItemQueue = new System.Collections.Generic.Queue<BaseCell>(50);
    public static System.Collections.Generic.Queue<PathArrow> recycledPathArrowItemQueue = new System.Collections.Generic.Queue<PathArrow>(15);
    /// <summary>
    /// River effect pool, filled only by DeleteRiverVFXCellItem.
    /// </summary>
    public static System.Collections.Generic.Queue<UnityEngine.GameObject> recycledRiverVFXCellItemQueue = new System.Collections.Generic.Queue<UnityEngine.GameObject>(10);
    /// <summary>
    /// Particle sets registered by AddScaleParticles; ScaleParticles scales this list with scaleGO
    /// false and scaleParticles with scaleGO true.
    /// </summary>
    public static System.Collections.Generic.List<ScaleParticles> scaleParticlesExceptGO = new System.Collections.Generic.List<ScaleParticles>();
    public static System.Collections.Generic.List<ScaleParticles> scaleParticles = new System.Collections.Generic.List<ScaleParticles>();
    public GridMap() {
    }
    public System.Collections.Generic.List<UIDragScrollView> DragScrollViewList {
        get {
            return this.dragScrollViewList;
        }
    }
    public System.Collections.Generic.List<UIEventListener> EventListenerList {
        get {
            return this.eventListenerList;
        }
    }
    /// <summary>
    /// Registers a particle set so later zooms resize it; scaleGO picks the list, and either way
    /// InitScaleSize is called once at registration.
    /// </summary>
    public void AddScaleParticles(ScaleParticles sp, bool scaleGO) {
		if (LuaInject.HasPatch("GridMap", "AddScaleParticles")) {object LuaReturn3 = LuaInject.CallPatch("GridMap", "AddScaleParticles", this, sp, scaleGO); return;}
        if (scaleGO) {
            GridMap.scaleParticles.Add(sp);
            sp.InitScaleSize();
        }
        else {
            GridMap.scaleParticlesExceptGO.Add(sp);
            sp.InitScaleSize();
        }
    }
    /// <summary>
    /// Does nothing unless a patch is present.
    /// </summary>
    public void Start() {
		if (LuaInject.HasPatch("GridMap", "Start")) {object LuaReturn12 = LuaInject.CallPatch("GridMap", "Start", this); return;}
    }
    /// <summary>
    /// Appends the screen-wide scroll view and the map's own listener, then hooks OnPress and
    /// OnDrag on every listener in eventListenerList, including listeners added earlier, so a
    /// second call adds the handlers again.
    /// </summary>
    public void AddDragEvent() {
		if (LuaInject.HasPatch("GridMap", "AddDragEvent")) {object LuaReturn20 = LuaInject.CallPatch("GridMap", "AddDragEvent", this); return;}
        this.dragScrollViewList.Add(this.screenDragScrollView);
        this.eventListenerList.Add(this.mapEventListener);
        for (System.Collections.Generic.List<UIEventListener>.Enumerator e = this.eventListenerList.GetEnumerator(); e.MoveNext();) {
            UIEventListener item = e.Current;
            item.onPress += new UIEventListener.BoolDelegate(this.OnPress);
            item.onDrag += new UIEventListener.VectorDelegate(this.OnDrag);
        }
    }
    /// <summary>
    /// Read-only property over the same static dictionary; callers can still add and remove
    /// entries.
    /// </summary>
    public static System.Collections.Generic.Dictionary<int, BaseCell> MapCellDict {
        get {
            return GridMap.mapCellDict;
        }
    }
    public static System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>> EdgeRiverDict {
        get {
            return GridMap.edgeRiverDict;
        }
    }
    /// <summary>
    /// Returns the stored position of the cell at row height and column width; indexes outside the
    /// grid throw.
    /// </summary>
    public static UnityEngine.Vector3 LuaGetMapPos(int height, int width) {
		if (LuaInject.HasPatch("GridMap", "LuaGetMapPos")) {object LuaReturn35 = LuaInject.CallPatch("GridMap", "LuaGetMapPos", height, width); return (UnityEngine.Vector3)LuaReturn35;}
        return GridMap.mapCellModels[height, width].pos;
    }
    public static MapNode[,] MapCellModels {
        get {
            return GridMap.mapCellModels;
        }
    }
    public int MapHeight {
        get {
            return this.mapHeight;
        }
    }
    public int MapWidth {
        get {
            return this.mapWidth;
        }
    }
    /// <summary>
    /// Order matters: the pools are refilled before CreateMap needs corner cells, InitBlockParam
    /// runs before CreateMap because SplitGridMapToBlock indexes mainGridBlocks, and AdjustMap
    /// needs the terrain each cell got in CreateMap.
    /// </summary>
    public void Init(MapNode[,] mapCellModels, int mapWidth, int mapHeight, int mapId, GridMapType type) {
		if (LuaInject.HasPatch("GridMap", "Init")) {object LuaReturn7 = LuaInject.CallPatch("GridMap", "Init", this, mapCellModels, mapWidth, mapHeight, mapId, type); return;}
        GridMap.gridMapType = type;
        this.mapId = mapId;
        GridMap.mapCellModels = mapCellModels;
        // Drops pooled references left from an earlier map before creating 300 base cells, 50 path
        // cells and 15 arrows.
        GridMap.recycledMapCellItemQueue.Clear();
        GridMap.recycledPathCellItemQueue.Clear();
        GridMap.recycledPathArrowItemQueue.Clear();
        this.CreateBaseCellQueue();
        this.CreatePathCellQueue();
        // These tables are static, so entries from an earlier map are removed here and again at
        // the start of CreateMap.
        GridMap.mapCellDict.Clear();
        GridMap.mapEdgeRiverCells.Clear();
        GridMap.edgePassDict.Clear();
        GridMap.edgeRiverDict.Clear();
        this.mapScale = 1f;
        this.mapHeight = mapHeight;
        this.mapWidth = mapWidth;
        // Must run before CreateMap, which adds every cell with terrain to a block in
        // mainGridBlocks.
        this.InitBlockParam();
        this.mark = new int[this.mapHeight, this.mapWidth];
        this.CreateMap(mapCellModels);
        // Road and river shapes are set only after every cell has its terrain.
        this.AdjustMap();
        this.mapGround.Init(mapHeight, mapWidth);
        // Uses the edge river cells CreateMap has just collected.
        GridMapModel.FindMapRivers(mapId, GridMap.mapEdgeRiverCells, type);
    }
    public void Show() {
		if (LuaInject.HasPatch("GridMap", "Show")) {object LuaReturn9 = LuaInject.CallPatch("GridMap", "Show", this); return;}
        this.gameObject.SetActive(true);
    }
    public void Hide() {
		if (LuaInject.HasPatch("GridMap", "Hide")) {object LuaReturn17 = LuaInject.CallPatch("GridMap", "Hide", this); return;}
        this.gameObject.SetActive(false);
    }
    /// <summary>
    /// Walks every cell row by row. A cell with terrain is initialised from its TerrainData,
    /// checked against the map edges and added to its block; a TerrainId.Null cell only gets its
    /// position computed. The edge checks form an else-if chain, so each cell counts for one edge
    /// at most: [0, last column] is handled as row 0 and [last row, 0] as column 0.
    /// </summary>
    public void CreateMap(MapNode[,] cellDatasRC) {
		if (LuaInject.HasPatch("GridMap", "CreateMap")) {object LuaReturn23 = LuaInject.CallPatch("GridMap", "CreateMap", this, cellDatasRC); return;}
        GridMap.mapCellDict.Clear();
        GridMap.mapEdgeRiverCells.Clear();
        GridMap.edgePassDict.Clear();
        GridMap.edgeRiverDict.Clear();
        // The lookup data.dict[cell1.terrainId] throws if a cell's terrain id is missing from the
        // table.
        TerrainDatas data = DataManager.GetTerrainDatas();
        // Terrain ids compared with each edge cell's terrain.ID to collect passes and rivers.
        int pass_site_id = 3003;
        int river_site_id = 1003;
        int eRow = this.mapHeight - 1;
        int eCol = this.mapWidth - 1;
        for (int row = 0; row < this.mapHeight; row = row + 1) {
            for (int col = 0; col < this.mapWidth; col = col + 1) {
                MapNode cell1 = cellDatasRC[row, col];
                if (cell1.TerrainId != TerrainId.Null) {
                    TerrainData terrain = data.dict[cell1.terrainId];
                    cell1.Init(terrain);
                    // Row 0 passes get edge code 4; river cells here only join mapEdgeRiverCells,
                    // not edgeRiverDict.
                    if (row == 0) {
                        if (terrain.ID == pass_site_id) {
                            this.CollectEdgePass(4, cell1);
                        }
                        if (terrain.ID == river_site_id) {
                            GridMap.mapEdgeRiverCells.Add(cell1);
                        }
                    }
                    else if (col == 0) {
                        if (terrain.ID == pass_site_id) {
                            this.CollectEdgePass(3, cell1);
                        }
                        if (terrain.ID == river_site_id) {
                            this.CollectEdgeRiver(3, cell1);
                            GridMap.mapEdgeRiverCells.Add(cell1);
                        }
                    }
                    else if (row == eRow) {
                        if (terrain.ID == pass_site_id) {
                            this.CollectEdgePass(2, cell1);
                        }
                        if (terrain.ID == river_site_id) {
                            this.CollectEdgeRiver(2, cell1);
                            GridMap.mapEdgeRiverCells.Add(cell1);
                        }
                    }
                    else if (col == eCol) {
                        if (terrain.ID == pass_site_id) {
                            this.CollectEdgePass(1, cell1);
                        }
                        if (terrain.ID == river_site_id) {
                            GridMap.mapEdgeRiverCells.Add(cell1);
                        }
                    }
                    // Only cells with terrain are placed in blocks.
                    this.SplitGridMapToBlock(cell1);
                }
                else {
                    // Null cells still get a position, which LuaGetMapPos and the corner cells in
                    // UpdateAnglePos read.
                    cell1.CalculatePos();
                }
            }
        }
        // Runs after the loop so every corner has a position and every edge pass has been
        // collected.
        this.CreateFourAngleBaseCell();
        this.AddStateSwitcher();
    }
    /// <summary>
    /// Takes four new base cells from AddMapCellItem rather than from the pool, in the order
    /// UpdateAnglePos indexes them; on a 1 by 1 map all four use the same node.
    /// </summary>
    public void CreateFourAngleBaseCell() {
		if (LuaInject.HasPatch("GridMap", "CreateFourAngleBaseCell")) {object LuaReturn36 = LuaInject.CallPatch("GridMap", "CreateFourAngleBaseCell", this); return;}
        this.CreateAngleBaseCell(GridMap.mapCellModels[0, 0]);
        this.CreateAngleBaseCell(GridMap.mapCellModels[0, this.mapWidth - 1]);
        this.CreateAngleBaseCell(GridMap.mapCellModels[this.mapHeight - 1, 0]);
        this.CreateAngleBaseCell(GridMap.mapCellModels[this.mapHeight - 1, this.mapWidth - 1]);
    }
    /// <summary>
    /// Each corner cell is named angle followed by the node's siteId, so siteId 12 gives angle12;
    /// it is not reparented here and stays under terrainRecycleRoot.
    /// </summary>
    public void CreateAngleBaseCell(MapNode mapCell) {
		if (LuaInject.HasPatch("GridMap", "CreateAngleBaseCell")) {object LuaReturn39 = LuaInject.CallPatch("GridMap", "CreateAngleBaseCell", this, mapCell); return;}
        BaseCell baseCell = this.AddMapCellItem();
        baseCell.ApplyModel(mapCell);
        baseCell.name = string.Format("angle{0}", mapCell.siteId);
        this.fourAngleBaseCell.Add(baseCell);
    }
    /// <summary>
    /// Creates the list for an edge code on first use; a cell passed twice is stored twice.
    /// </summary>
    public void CollectEdgePass(int dir, MapNode cell) {
		if (LuaInject.HasPatch("GridMap", "CollectEdgePass")) {object LuaReturn43 = LuaInject.CallPatch("GridMap", "CollectEdgePass", this, dir, cell); return;}
        if (!GridMap.edgePassDict.ContainsKey(dir)) {
            GridMap.edgePassDict.Add(dir, new System.Collections.Generic.List<MapNode>());
        }
        GridMap.edgePassDict[dir].Add(cell);
    }
    /// <summary>
    /// Same grouping as CollectEdgePass, for river cells.
    /// </summary>
    public void CollectEdgeRiver(int dir, MapNode cell) {
		if (LuaInject.HasPatch("GridMap", "CollectEdgeRiver")) {object LuaReturn48 = LuaInject.CallPatch("GridMap", "CollectEdgeRiver", this, dir, cell); return;}
        if (!GridMap.edgeRiverDict.ContainsKey(dir)) {
            GridMap.edgeRiverDict.Add(dir, new System.Collections.Generic.List<MapNode>());
        }
        GridMap.edgeRiverDict[dir].Add(cell);
    }
    /// <summary>
    /// Places one state switcher beside each collected edge pass, sets where it leads and mirrors
    /// it to face the edge it sits on.
    /// </summary>
    public void AddStateSwitcher() {
		if (LuaInject.HasPatch("GridMap", "AddStateSwitcher")) {object LuaReturn52 = LuaInject.CallPatch("GridMap", "AddStateSwitcher", this); return;}
        UnityEngine.Vector3 offset = UnityEngine.Vector3.zero;
        UnityEngine.Vector3 scale = UnityEngine.Vector3.one;
        // GridMapModel.visitList is replaced with a fresh zeroed array the size of this map before
        // any pass lookups run.
        GridMapModel.visitList = new int[this.mapHeight, this.mapWidth];
        for (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>>.Enumerator e = GridMap.edgePassDict.GetEnumerator(); e.MoveNext();) {
            System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<MapNode>> dics = e.Current;
            for (System.Collections.Generic.List<MapNode>.Enumerator e_1 = dics.Value.GetEnumerator(); e_1.MoveNext();) {
                MapNode cell = e_1.Current;
                // A switcher is created for every pass cell, whether or not a connected pass is
                // found; without one, ToStateId and PassId keep the prefab's values.
                UnityEngine.GameObject state = NGUITools.AddChild(this.mainCellRoot.gameObject, this.stateSwitcherPrefab);
                StateSwitcher switcher = state.GetComponent<StateSwitcher>();
                // The state map data for mapId is read for each pass cell, and its node at this
                // cell's row and column is handed to FindPassConnectEdge.
                MapNode[,] map_node = DataManager.GetStateMapData(this.mapId);
                MapNode connected = GridMapModels.myFamilyGridMapModel.FindPassConnectEdge(this.mapId, map_node[cell.row, cell.column]);
                if (connected != null) {
                    int city_id = DataManager.GetCityId(this.mapId, connected.siteId);
                    PassData pass = DataManager.GetPassData(city_id);
                    // ToStateId is the pass's other state: if State1 is this map it takes State2,
                    // otherwise State1. E.g. mapId 5 with State1 5 and State2 8 gives 8.
                    if (pass.State1 != this.mapId) {
                        switcher.ToStateId = pass.State1;
                        switcher.PassId = pass.ID;
                    }
                    else {
                        switcher.ToStateId = pass.State2;
                        switcher.PassId = pass.ID;
                    }
                }
                // Offset and mirror come from the edge code: 1 (last column) gets (35, 20) flipped
                // on both axes, 2 (last row) (35, -20) flipped in x, 3 (column 0) (-35, -20)
                // unflipped, and any other code, which CreateMap only produces as 4 (row 0), (-35,
                // 20) flipped in y.
                if (dics.Key == 1) {
                    offset = new UnityEngine.Vector3(35f, 20f, 0);
                    scale = new UnityEngine.Vector3(-1f, -1f, 1f);
                }
                else if (dics.Key == 2) {
                    offset = new UnityEngine.Vector3(35f, -20f, 0);
                    scale = new UnityEngine.Vector3(-1f, 1f, 1f);
                }
                else if (dics.Key == 3) {
                    offset = new UnityEngine.Vector3(-35f, -20f, 0);
                    scale = UnityEngine.Vector3.one;
                }
                else {
                    offset = new UnityEngine.Vector3(-35f, 20f, 0f);
                    scale = new UnityEngine.Vector3(1f, -1f, 1f);
                }
                // The switcher sits at the pass cell's position plus the offset, in mainCellRoot's
                // local space.
                state.transform.localPosition = cell.pos + offset;
                switcher.AdjustDirection(scale);
            }
        }
    }
    /// <summary>
    /// Gives road and river cells their shape. Cells with terrainType 1 or 2, or terrain Bridge or
    /// River, are checked; River and Ship cells look for neighbours through GetRiverFlag, the rest
    /// through GetRoadFlag. GetRoadType turns the flags into a shape and GetAroundType picks a
    /// variant from nearby terrain. SetRoadTerrain is skipped when the shape is None, as for an
    /// isolated cell or a map corner, where neither flag method sets any flag.
    /// </summary>
    public void AdjustMap() {
		if (LuaInject.HasPatch("GridMap", "AdjustMap")) {object LuaReturn58 = LuaInject.CallPatch("GridMap", "AdjustMap", this); return;}
        for (int row = 0; row < this.mapHeight; row = row + 1) {
            for (int column = 0; column < this.mapWidth; column = column + 1) {
                if (GridMap.mapCellModels[row, column].terrainType == 1 || GridMap.mapCellModels[row, column].terrainType == 2 || GridMap.mapCellModels[row, column].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[row, column].TerrainId == TerrainId.River) {
                    if (GridMap.mapCellModels[row, column].TerrainId == TerrainId.Ship || GridMap.mapCellModels[row, column].TerrainId == TerrainId.River) {
                        this.GetRiverFlag(row, column);
                    }
                    else {
                        this.GetRoadFlag(row, column);
                    }
                    RoadType pathType = this.GetRoadType();
                    int type = this.GetAroundType(row, column);
                    if (pathType != RoadType.None) {
                        GridMap.mapCellModels[row, column].SetRoadTerrain(pathType, type);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Creates BASE_CELL_COUNT base cells, each parked under terrainRecycleRoot by AddMapCellItem.
    /// </summary>
    public void CreateBaseCellQueue() {
		if (LuaInject.HasPatch("GridMap", "CreateBaseCellQueue")) {object LuaReturn63 = LuaInject.CallPatch("GridMap", "CreateBaseCellQueue", this); return;}
        for (int i = 0; (i < GridMap.BASE_CELL_COUNT); i = i + 1) {
            BaseCell item = this.AddMapCellItem();
            GridMap.recycledMapCellItemQueue.Enqueue(item);
        }
    }
    /// <summary>
    /// Fills the path pools with 50 path cells and 15 arrows, matching the queues' initial
    /// capacities.
    /// </summary>
    public void CreatePathCellQueue() {
		if (LuaInject.HasPatch("GridMap", "CreatePathCellQueue")) {object LuaReturn65 = LuaInject.CallPatch("GridMap", "CreatePathCellQueue", this); return;}
        for (int i = 0; (i < 50); i = i + 1) {
            BaseCell item = this.AddPathCellItem();
            GridMap.recycledPathCellItemQueue.Enqueue(item);
        }
        for (int i_1 = 0; (i_1 < 15); i_1 = i_1 + 1) {
            PathArrow item_1 = this.AddPathArrowCellItem();
            GridMap.recycledPathArrowItemQueue.Enqueue(item_1);
        }
    }
    /// <summary>
    /// Instantiates baseCellPrefab under terrainRecycleRoot and returns its BaseCell component; the
    /// caller decides where it goes.
    /// </summary>
    public BaseCell AddMapCellItem() {
		if (LuaInject.HasPatch("GridMap", "AddMapCellItem")) {object LuaReturn67 = LuaInject.CallPatch("GridMap", "AddMapCellItem", this); return (BaseCell)LuaReturn67;}
        UnityEngine.GameObject cell = NGUITools.AddChild(this.terrainRecycleRoot.gameObject, this.baseCellPrefab);
        BaseCell baseCell = cell.GetComponent<BaseCell>();
        return baseCell;
    }
    public BaseCell AddPathCellItem() {
		if (LuaInject.HasPatch("GridMap", "AddPathCellItem")) {object LuaReturn71 = LuaInject.CallPatch("GridMap", "AddPathCellItem", this); return (BaseCell)LuaReturn71;}
        UnityEngine.GameObject cell = NGUITools.AddChild(this.terrainRecycleRoot.gameObject, this.pathCellPrefab);
        BaseCell baseCell = cell.GetComponent<BaseCell>();
        return baseCell;
    }
    public PathArrow AddPathArrowCellItem() {
		if (LuaInject.HasPatch("GridMap", "AddPathArrowCellItem")) {object LuaReturn75 = LuaInject.CallPatch("GridMap", "AddPathArrowCellItem", this); return (PathArrow)LuaReturn75;}
        UnityEngine.GameObject cell = NGUITools.AddChild(this.terrainRecycleRoot.gameObject, this.pathArrowPrefab);
        PathArrow pathArrow = cell.GetComponent<PathArrow>();
        return pathArrow;
    }
    /// <summary>
    /// Creates a river effect under terrainRecycleRoot and registers its first ScaleParticles, if
    /// any, for GameObject scaling.
    /// </summary>
    public UnityEngine.GameObject AddRiverVFXCellItem() {
		if (LuaInject.HasPatch("GridMap", "AddRiverVFXCellItem")) {object LuaReturn79 = LuaInject.CallPatch("GridMap", "AddRiverVFXCellItem", this); return (UnityEngine.GameObject)LuaReturn79;}
        UnityEngine.GameObject cell = NGUITools.AddChild(this.terrainRecycleRoot.gameObject, this.riverVFXPrefab);
        ScaleParticles scaleParticles1 = cell.GetComponentInChildren<ScaleParticles>();
        if (scaleParticles1 != null) {
            this.AddScaleParticles(scaleParticles1, true);
            // A new effect made while zoomed is brought to the current scale at once; at scale 1
            // no call is needed.
            if (this.mapScale != 1) {
                scaleParticles1.Scale(this.mapScale, false, true);
            }
        }
        return cell;
    }
    /// <summary>
    /// Reuses a pooled base cell or creates one, parents it under riverRoot or mainCellRoot, and
    /// registers it under siteId.
    /// </summary>
    public BaseCell GetDecoMapCellItem(int siteId, bool isRiverCell) {
		if (LuaInject.HasPatch("GridMap", "GetDecoMapCellItem")) {object LuaReturn83 = LuaInject.CallPatch("GridMap", "GetDecoMapCellItem", this, siteId, isRiverCell); return (BaseCell)LuaReturn83;}
        BaseCell baseCell = null;
        if (GridMap.recycledMapCellItemQueue.Count > 0) {
            baseCell = GridMap.recycledMapCellItemQueue.Dequeue();
        }
        // Also covers a pooled cell that Unity has destroyed, since destroyed objects compare
        // equal to null.
        if (baseCell == null) {
            baseCell = this.AddMapCellItem();
        }
        if (isRiverCell) {
            baseCell.transform.parent = this.riverRoot;
        }
        else {
            baseCell.transform.parent = this.mainCellRoot;
        }
        // A duplicate siteId replaces the earlier entry instead of throwing; the earlier cell is
        // neither pooled nor reparented by this call.
        if (GridMap.MapCellDict.ContainsKey(siteId)) {
            GridMap.MapCellDict.Remove(siteId);
        }
        GridMap.MapCellDict.Add(siteId, baseCell);
        return baseCell;
    }
    /// <summary>
    /// Reverse of GetDecoMapCellItem: removes the entry under the cell's own model siteId, pools
    /// the cell and parks it. baseCell.mapCellModel must be set, and removing a missing key is
    /// ignored.
    /// </summary>
    public void DeleteMapCellItem(BaseCell baseCell) {
		if (LuaInject.HasPatch("GridMap", "DeleteMapCellItem")) {object LuaReturn91 = LuaInject.CallPatch("GridMap", "DeleteMapCellItem", this, baseCell); return;}
        GridMap.MapCellDict.Remove(baseCell.mapCellModel.siteId);
        GridMap.recycledMapCellItemQueue.Enqueue(baseCell);
        baseCell.transform.parent = this.terrainRecycleRoot;
    }
    /// <summary>
    /// Pooled path cell or a new one, moved under pathRoot; every call logs a warning with the cell
    /// and parent names.
    /// </summary>
    public BaseCell GetPathCellItem() {
		if (LuaInject.HasPatch("GridMap", "GetPathCellItem")) {object LuaReturn93 = LuaInject.CallPatch("GridMap", "GetPathCellItem", this); return (BaseCell)LuaReturn93;}
        BaseCell baseCell = null;
        if (GridMap.recycledPathCellItemQueue.Count > 0) {
            baseCell = GridMap.recycledPathCellItemQueue.Dequeue();
        }
        if (baseCell == null) {
            baseCell = this.AddPathCellItem();
        }
        baseCell.transform.parent = this.pathRoot;
        UnityEngine.Debug.LogWarning(".................GetPathCellItem.Cell.name:  " + baseCell.name
            + "   parentName:  " + this.pathRoot.name);
        return baseCell;
    }
    /// <summary>
    /// Path cells are never put in mapCellDict, so returning one only pools and parks it.
    /// </summary>
    public void DeletePathCellItem(BaseCell baseCell) {
		if (LuaInject.HasPatch("GridMap", "DeletePathCellItem")) {object LuaReturn98 = LuaInject.CallPatch("GridMap", "DeletePathCellItem", this, baseCell); return;}
        GridMap.recycledPathCellItemQueue.Enqueue(baseCell);
        baseCell.transform.parent = this.terrainRecycleRoot;
        UnityEngine.Debug.LogWarning(".................DeletePathCellItem.Cell.name:  " + baseCell.name
            + "   parentName:  " + this.terrainRecycleRoot.name);
    }
    /// <summary>
    /// Same pooling as GetPathCellItem, for arrows.
    /// </summary>
    public PathArrow GetPathArrowCellItem() {
		if (LuaInject.HasPatch("GridMap", "GetPathArrowCellItem")) {object LuaReturn106 = LuaInject.CallPatch("GridMap", "GetPathArrowCellItem", this); return (PathArrow)LuaReturn106;}
        PathArrow pathArrow = null;
        if (GridMap.recycledPathArrowItemQueue.Count > 0) {
            pathArrow = GridMap.recycledPathArrowItemQueue.Dequeue();
        }
        if (pathArrow == null) {
            pathArrow = this.AddPathArrowCellItem();
        }
        pathArrow.transform.parent = this.pathRoot;
        UnityEngine.Debug.LogWarning(".................GetPathArrowCellItem.Cell.name:  " + pathArrow.name
            + "   parentName:  " + this.pathRoot.name);
        return pathArrow;
    }
    /// <summary>
    /// Returns an arrow to its pool and parks it.
    /// </summary>
    public void DeletePathArrowCellItem(PathArrow pathArrow) {
		if (LuaInject.HasPatch("GridMap", "DeletePathArrowCellItem")) {object LuaReturn113 = LuaInject.CallPatch("GridMap", "DeletePathArrowCellItem", this, pathArrow); return;}
        GridMap.recycledPathArrowItemQueue.Enqueue(pathArrow);
        pathArrow.transform.parent = this.terrainRecycleRoot;
    }
    /// <summary>
    /// Pooled river effect or a new one, moved under riverRoot; new ones are registered for scaling
    /// by AddRiverVFXCellItem.
    /// </summary>
    public UnityEngine.GameObject GetRiverVFXCellItem() {
		if (LuaInject.HasPatch("GridMap", "GetRiverVFXCellItem")) {object LuaReturn116 = LuaInject.CallPatch("GridMap", "GetRiverVFXCellItem", this); return (UnityEngine.GameObject)LuaReturn116;}
        UnityEngine.GameObject item = null;
        if (GridMap.recycledRiverVFXCellItemQueue.Count > 0) {
            item = GridMap.recycledRiverVFXCellItemQueue.Dequeue();
        }
        if (item == null) {
            item = this.AddRiverVFXCellItem();
        }
        item.transform.parent = this.riverRoot;
        return item;
    }
    /// <summary>
    /// Returns a river effect to its pool; it stays registered in scaleParticles.
    /// </summary>
    public void DeleteRiverVFXCellItem(UnityEngine.GameObject riverVFX) {
		if (LuaInject.HasPatch("GridMap", "DeleteRiverVFXCellItem")) {object LuaReturn126 = LuaInject.CallPatch("GridMap", "DeleteRiverVFXCellItem", this, riverVFX); return;}
        GridMap.recycledRiverVFXCellItemQueue.Enqueue(riverVFX);
        riverVFX.transform.parent = this.terrainRecycleRoot;
    }
    /// <summary>
    /// True when the cell's terrainType is neither 0 nor 3; GetRoadFlag uses it to decide which
    /// neighbours count as connected.
    /// </summary>
    public bool CheckCellType(int rowIndex, int columnIndex) {
		if (LuaInject.HasPatch("GridMap", "CheckCellType")) {object LuaReturn130 = LuaInject.CallPatch("GridMap", "CheckCellType", this, rowIndex, columnIndex); return System.Convert.ToBoolean(LuaReturn130);}
        return GridMap.mapCellModels[rowIndex, columnIndex].terrainType != 3 && GridMap.mapCellModels[rowIndex, columnIndex].terrainType != 0;
    }
    /// <summary>
    /// Resets directionFlag, then sets a flag for each in-map neighbour CheckCellType accepts.
    /// Interior cells test all four sides; an edge cell skips the side that would leave the grid,
    /// so a row 0 cell never sets flag 0. The four corner cells match no branch and keep all flags
    /// 0.
    /// </summary>
    public void GetRoadFlag(int rowIndex, int columnIndex) {
		if (LuaInject.HasPatch("GridMap", "GetRoadFlag")) {object LuaReturn137 = LuaInject.CallPatch("GridMap", "GetRoadFlag", this, rowIndex, columnIndex); return;}
        this.directionFlag = new int[4];
        // Interior cell: all four neighbours exist.
        if (rowIndex > 0 && rowIndex < this.mapHeight - 1 && columnIndex > 0 && columnIndex < this.mapWidth - 1) {
            if (CheckCellType(rowIndex - 1, columnIndex) == true) {
                this.directionFlag[0] = 1;
            }
            if (CheckCellType(rowIndex, columnIndex + 1) == true) {
                this.directionFlag[1] = 1;
            }
            if (CheckCellType(rowIndex + 1, columnIndex) == true) {
                this.directionFlag[2] = 1;
            }
            if (CheckCellType(rowIndex, columnIndex - 1) == true) {
                this.directionFlag[3] = 1;
            }
        }
        else if (rowIndex == 0 && columnIndex < this.mapWidth - 1 && columnIndex > 0) {
            if (CheckCellType(rowIndex, columnIndex + 1) == true) {
                this.directionFlag[1] = 1;
            }
            if (CheckCellType(rowIndex + 1, columnIndex) == true) {
                this.directionFlag[2] = 1;
            }
            if (CheckCellType(rowIndex, columnIndex - 1) == true) {
                this.directionFlag[3] = 1;
            }
        }
        else if (rowIndex < this.mapHeight - 1 && rowIndex > 0 && columnIndex == 0) {
            if (CheckCellType(rowIndex - 1, columnIndex) == true) {
                this.directionFlag[0] = 1;
            }
            if (CheckCellType(rowIndex, columnIndex + 1) == true) {
                this.directionFlag[1] = 1;
            }
            if (CheckCellType(rowIndex + 1, columnIndex) == true) {
                this.directionFlag[2] = 1;
            }
        }
        else if (rowIndex == this.mapHeight - 1 && columnIndex > 0 && columnIndex < this.mapWidth - 1) {
            if (CheckCellType(rowIndex - 1, columnIndex) == true) {
                this.directionFlag[0] = 1;
            }
            if (CheckCellType(rowIndex, columnIndex + 1) == true) {
                this.directionFlag[1] = 1;
            }
            if (CheckCellType(rowIndex, columnIndex - 1) == true) {
                this.directionFlag[3] = 1;
            }
        }
        else if (columnIndex == this.mapWidth - 1 && rowIndex > 0 && rowIndex < this.mapHeight - 1) {
            if (CheckCellType(rowIndex - 1, columnIndex) == true) {
                this.directionFlag[0] = 1;
            }
            if (CheckCellType(rowIndex + 1, columnIndex) == true) {
                this.directionFlag[2] = 1;
            }
            if (CheckCellType(rowIndex, columnIndex - 1) == true) {
                this.directionFlag[3] = 1;
            }
        }
    }
    /// <summary>
    /// Maps the four flags to a shape. One or both horizontal neighbours give I_Left, one or both
    /// vertical ones I_Right. Two at a right angle give an L: above and right L_Up, above and left
    /// L_Left, below and left L_Down, right and below L_Right. Three give the T named after the
    /// side opposite the missing one, so flags 1, 1, 0, 1 (nothing below) give T_Up. All four give
    /// Cross, none gives None.
    /// </summary>
    public RoadType GetRoadType() {
		if (LuaInject.HasPatch("GridMap", "GetRoadType")) {object LuaReturn139 = LuaInject.CallPatch("GridMap", "GetRoadType", this); return (RoadType)LuaReturn139;}
        if ((this.directionFlag[1] == 1) && (this.directionFlag[3] == 1) && (this.directionFlag[0] == 0) && (this.directionFlag[2] == 0)) {
            return RoadType.I_Left;
        }
        if ((this.directionFlag[1] == 1) && (this.directionFlag[3] == 0) && (this.directionFlag[0] == 0) && (this.directionFlag[2] == 0)) {
            return RoadType.I_Left;
        }
        if ((this.directionFlag[3] == 1) && (this.directionFlag[1] == 0) && (this.directionFlag[0] == 0) && (this.directionFlag[2] == 0)) {
            return RoadType.I_Left;
        }
        if ((this.directionFlag[2] == 1) && (this.directionFlag[1] == 0) && (this.directionFlag[0] == 0) && (this.directionFlag[3] == 0)) {
            return RoadType.I_Right;
        }
        if ((this.directionFlag[0] == 1) && (this.directionFlag[2] == 0) && (this.directionFlag[1] == 0) && (this.directionFlag[3] == 0)) {
            return RoadType.I_Right;
        }
        if ((this.directionFlag[0] == 1) && (this.directionFlag[2] == 1) && (this.directionFlag[1] == 0) && (this.directionFlag[3] == 0)) {
            return RoadType.I_Right;
        }
        if ((this.directionFlag[0] == 1) && (this.directionFlag[1] == 1) && (this.directionFlag[2] == 0) && (this.directionFlag[3] == 0)) {
            return RoadType.L_Up;
        }
        if ((this.directionFlag[0] == 1) && (this.directionFlag[3] == 1) && (this.directionFlag[1] == 0) && (this.directionFlag[2] == 0)) {
            return RoadType.L_Left;
        }
        if ((this.directionFlag[2] == 1) && (this.directionFlag[3] == 1) && (this.directionFlag[0] == 0) && (this.directionFlag[1] == 0)) {
            return RoadType.L_Down;
        }
        if ((this.directionFlag[1] == 1) && (this.directionFlag[2] == 1) && (this.directionFlag[0] == 0) && (this.directionFlag[3] == 0)) {
            return RoadType.L_Right;
        }
        if ((this.directionFlag[0] == 1) && (this.directionFlag[1] == 1) && (this.directionFlag[3] == 1) && (this.directionFlag[2] == 0)) {
            return RoadType.T_Up;
        }
        if ((this.directionFlag[0] == 1) && (this.directionFlag[1] == 1) && (this.directionFlag[2] == 1) && (this.directionFlag[3] == 0)) {
            return RoadType.T_Right;
        }
        if ((this.directionFlag[0] == 1) && (this.directionFlag[2] == 1) && (this.directionFlag[3] == 1) && (this.directionFlag[1] == 0)) {
            return RoadType.T_Left;
        }
        if ((this.directionFlag[1] == 1) && (this.directionFlag[2] == 1) && (this.directionFlag[3] == 1) && (this.directionFlag[0] == 0)) {
            return RoadType.T_Down;
        }
        if ((this.directionFlag[0] == 1) && (this.directionFlag[1] == 1) && (this.directionFlag[2] == 1) && (this.directionFlag[3] == 1)) {
            return RoadType.Cross;
        }
        if ((this.directionFlag[0] == 0) && (this.directionFlag[1] == 0) && (this.directionFlag[2] == 0) && (this.directionFlag[3] == 0)) {
            return RoadType.None;
        }
        return RoadType.None;
    }
    /// <summary>
    /// Same edge handling as GetRoadFlag, but a neighbour counts when its TerrainId is Bridge,
    /// River or Ship, so river shapes link through bridge and ship cells.
    /// </summary>
    public void GetRiverFlag(int rowIndex, int columnIndex) {
		if (LuaInject.HasPatch("GridMap", "GetRiverFlag")) {object LuaReturn143 = LuaInject.CallPatch("GridMap", "GetRiverFlag", this, rowIndex, columnIndex); return;}
        this.directionFlag = new int[4];
        if (rowIndex > 0 && rowIndex < this.mapHeight - 1 && columnIndex > 0 && columnIndex < this.mapWidth - 1) {
            if (GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.Ship) {
                this.directionFlag[0] = 1;
            }
            if (GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.Ship) {
                this.directionFlag[1] = 1;
            }
            if (GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.Ship) {
                this.directionFlag[2] = 1;
            }
            if (GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.Ship) {
                this.directionFlag[3] = 1;
            }
        }
        else if (rowIndex == 0 && columnIndex < this.mapWidth - 1 && columnIndex > 0) {
            if (GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.Ship) {
                this.directionFlag[1] = 1;
            }
            if (GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.Ship) {
                this.directionFlag[2] = 1;
            }
            if (GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.Ship) {
                this.directionFlag[3] = 1;
            }
        }
        else if (rowIndex < this.mapHeight - 1 && rowIndex > 0 && columnIndex == 0) {
            if (GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.Ship) {
                this.directionFlag[0] = 1;
            }
            if (GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.Ship) {
                this.directionFlag[1] = 1;
            }
            if (GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.Ship) {
                this.directionFlag[2] = 1;
            }
        }
        else if (rowIndex == this.mapHeight - 1 && columnIndex > 0 && columnIndex < this.mapWidth - 1) {
            if (GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.Ship) {
                this.directionFlag[0] = 1;
            }
            if (GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex, columnIndex + 1].TerrainId == TerrainId.Ship) {
                this.directionFlag[1] = 1;
            }
            if (GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.Ship) {
                this.directionFlag[3] = 1;
            }
        }
        else if (columnIndex == this.mapWidth - 1 && rowIndex > 0 && rowIndex < this.mapHeight - 1) {
            if (GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex - 1, columnIndex].TerrainId == TerrainId.Ship) {
                this.directionFlag[0] = 1;
            }
            if (GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex + 1, columnIndex].TerrainId == TerrainId.Ship) {
                this.directionFlag[2] = 1;
            }
            if (GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.Bridge || GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.River || GridMap.mapCellModels[rowIndex, columnIndex - 1].TerrainId == TerrainId.Ship) {
                this.directionFlag[3] = 1;
            }
        }
    }
    /// <summary>
    /// Checks the neighbour offsets in GridMapModel.arroundCellHelper in order and returns on the
    /// first match: 0 for Road or CityRoad, 1 for BlockRoad or CityBlockRoad, 2 for River. With no
    /// match the result is also 0.
    /// </summary>
    public int GetAroundType(int row, int col) {
		if (LuaInject.HasPatch("GridMap", "GetAroundType")) {object LuaReturn150 = LuaInject.CallPatch("GridMap", "GetAroundType", this, row, col); return System.Convert.ToInt32(LuaReturn150);}
        for (int i = 0; (i <= 3); i = i + 1) {
            int r = row + GridMapModel.arroundCellHelper[i, 0];
            int c = col + GridMapModel.arroundCellHelper[i, 1];
            // Only neighbours strictly inside the map are examined; a neighbour on the border row
            // or column never decides the result.
            if (r > 0 && r < this.mapHeight - 1 && c > 0 && c < this.mapWidth - 1) {
                if (GridMap.mapCellModels[r, c].TerrainId == TerrainId.Road || GridMap.mapCellModels[r, c].TerrainId == TerrainId.CityRoad) {
                    return 0;
                }
                if (GridMap.mapCellModels[r, c].TerrainId == TerrainId.BlockRoad || GridMap.mapCellModels[r, c].TerrainId == TerrainId.CityBlockRoad) {
                    return 1;
                }
                if (GridMap.mapCellModels[r, c].TerrainId == TerrainId.River) {
                    return 2;
                }
            }
        }
        return 0;
    }
    /// <summary>
    /// Looks up a live deco cell; throws KeyNotFoundException when siteId has no cell, for example
    /// after DeleteMapCellItem.
    /// </summary>
    public BaseCell GetCell(int siteId) {
		if (LuaInject.HasPatch("GridMap", "GetCell")) {object LuaReturn162 = LuaInject.CallPatch("GridMap", "GetCell", this, siteId); return (BaseCell)LuaReturn162;}
        return GridMap.mapCellDict[siteId];
    }
    /// <summary>
    /// Marks this map's march path on its MapNodes, taking the declare or defence path by
    /// isDeclare. Indexes 0 to Count - 2 are visited, so the last cell gets nothing. A junction
    /// cell is narrowed to the straight or L piece the path uses, a route sprite name is set, and
    /// each run of one shape that is at least three cells long gets one arrow near its middle.
    /// </summary>
    public void ShowPath(bool isDeclare) {
		if (LuaInject.HasPatch("GridMap", "ShowPath")) {object LuaReturn169 = LuaInject.CallPatch("GridMap", "ShowPath", this, isDeclare); return;}
        int energyCost = 0;
        System.Collections.Generic.Dictionary<int, StatePath> allPaths;
        if (isDeclare) {
            energyCost = GridMapModels.myFamilyGridMapModel.declarePathCost;
            allPaths = GridMapModels.myFamilyGridMapModel.marchPathsForDeclare;
        }
        else {
            energyCost = GridMapModels.myFamilyGridMapModel.defencePathCost;
            allPaths = GridMapModels.myFamilyGridMapModel.marchPathsForDefence;
        }
        // No path for this map, or an empty path, leaves every cell untouched.
        if (!allPaths.ContainsKey(this.mapId)) {
            return;
        }
        System.Collections.Generic.List<MapNode> path = allPaths[this.mapId].pathCells;
        System.Collections.Generic.List<MapNode> arrowList = allPaths[this.mapId].arrowCells;
        if (path.Count <= 0) {
            return;
        }
        MapNode start = allPaths[this.mapId].pathStartCell;
        MapNode target = allPaths[this.mapId].pathTargetCell;
        System.Collections.Generic.List<MapNode> localPath = path;
        // A one-cell path gives len -1 and returns; with two cells only index 0 is processed.
        int len = (localPath.Count - 2);
        if (len < 0) {
            return;
        }
        RoadType type;
        RoadType pathType = RoadType.None;
        int count = 0;
        arrowList.Clear();
        for (int index = 0; (index <= len); index = index + 1) {
            // The node is fetched from mapCellModels by the path node's row and column, so the
            // sprite and arrow fields are written on the map's own nodes.
            MapNode curCell = GridMap.mapCellModels[localPath[index].row, localPath[index].column];
            type = curCell.roadType;
            ++count;
            // Only indexes with both a previous and a next cell are narrowed; index 0 keeps the
            // cell's own road type.
            if (index > 0 && index < localPath.Count - 1) {
                // A T or Cross cell becomes I_Left if the previous and next cells share a row,
                // I_Right if they share a column, else an L chosen by where they sit. E.g.
                // previous [4, 5], current [5, 5], next [5, 4]: next shares the row with a smaller
                // column and previous has a smaller row, so L_Left.
                if (curCell.roadType == RoadType.T_Left || curCell.roadType == RoadType.T_Right || curCell.roadType == RoadType.T_Up || curCell.roadType == RoadType.T_Down || curCell.roadType == RoadType.Cross) {
                    if (localPath[index + 1].row == localPath[index - 1].row) {
                        type = RoadType.I_Left;
                    }
                    else if (localPath[index + 1].column == localPath[index - 1].column) {
                        type = RoadType.I_Right;
                    }
                    else if (localPath[index + 1].row == localPath[index].row) {
                        if (localPath[index + 1].column < localPath[index].column && localPath[index - 1].row < localPath[index].row) {
                            type = RoadType.L_Left;
                        }
                        else if (localPath[index + 1].column < localPath[index].column && localPath[index - 1].row > localPath[index].row) {
                            type = RoadType.L_Down;
                        }
                        else if (localPath[index + 1].column > localPath[index].column && localPath[index - 1].row > localPath[index].row) {
                            type = RoadType.L_Right;
                        }
                        else if (localPath[index + 1].column > localPath[index].column && localPath[index - 1].row < localPath[index].row) {
                            type = RoadType.L_Up;
                        }
                    }
                    else if (localPath[index + 1].column == localPath[index].column) {
                        if (localPath[index + 1].row < localPath[index].row && localPath[index - 1].column < localPath[index].column) {
                            type = RoadType.L_Left;
                        }
                        else if (localPath[index + 1].row < localPath[index].row && localPath[index - 1].column > localPath[index].column) {
                            type = RoadType.L_Up;
                        }
                        else if (localPath[index + 1].row > localPath[index].row && localPath[index - 1].column > localPath[index].column) {
                            type = RoadType.L_Right;
                        }
                        else if (localPath[index + 1].row > localPath[index].row && localPath[index - 1].column < localPath[index].column) {
                            type = RoadType.L_Down;
                        }
                    }
                }
            }
            // T, Cross and None types, possible at index 0, leave PathTerrainName unchanged.
            switch (type) {
                case RoadType.I_Left:
                    curCell.PathTerrainName = "route_2_1";
                    break;
                case RoadType.I_Right:
                    curCell.PathTerrainName = "route_2_2";
                    break;
                case RoadType.L_Up:
                    curCell.PathTerrainName = "route_3_1";
                    break;
                case RoadType.L_Right:
                    curCell.PathTerrainName = "route_3_2";
                    break;
                case RoadType.L_Down:
                    curCell.PathTerrainName = "route_3_3";
                    break;
                case RoadType.L_Left:
                    curCell.PathTerrainName = "route_3_4";
                    break;
            }
            // A run ends when the shape changes, at a city cell, or at the last visited index.
            // count includes the current cell, so arrowIndex = index - (count + 1) / 2 lands near
            // the middle of the cells before it. E.g. I_Left at 0 to 3 then L_Up at 4: index 0
            // ends the starting None run with count 1, then count reaches 4 at index 4 and the
            // arrow goes on 4 - 5 / 2 = 2.
            if (pathType != type || curCell.IsCityTerrain() || index == len) {
                if (count >= 3) {
                    int arrowIndex = index - (count + 1) / 2;
                    MapNode arrowCell = GridMap.mapCellModels[localPath[arrowIndex].row, localPath[arrowIndex].column];
                    arrowCell.isArrowPath = true;
                    UnityEngine.Vector3 prevCellPos = GridMap.mapCellModels[localPath[arrowIndex - 1].row, localPath[arrowIndex - 1].column].pos;
                    UnityEngine.Vector3 nextCellPos = GridMap.mapCellModels[localPath[arrowIndex + 1].row, localPath[arrowIndex + 1].column].pos;
                    // Direction comes from the ended run's shape and whether x grows from the
                    // previous to the next cell: I_Left runs get 1 or 3, every other shape 2 or 4.
                    if (pathType == RoadType.I_Left) {
                        if (nextCellPos.x > prevCellPos.x) {
                            arrowCell.pathDir = 1;
                        }
                        else {
                            arrowCell.pathDir = 3;
                        }
                    }
                    else {
                        if (nextCellPos.x > prevCellPos.x) {
                            arrowCell.pathDir = 2;
                        }
                        else {
                            arrowCell.pathDir = 4;
                        }
                    }
                }
                // The cell that ended the run starts the new shape, but count restarts at 0 so
                // that cell is not counted in the new run.
                count = 0;
                pathType = type;
            }
        }
    }
    /// <summary>
    /// Runs the panel-move refresh with no panel; OnClipMove reads mapScrollView itself, so
    /// InitBlock must have been called first.
    /// </summary>
    public void RefreshGridMap() {
		if (LuaInject.HasPatch("GridMap", "RefreshGridMap")) {object LuaReturn179 = LuaInject.CallPatch("GridMap", "RefreshGridMap", this); return;}
        this.OnClipMove(null);
    }
    /// <summary>
    /// Removing before adding keeps a single OnClipMove subscription on the same panel however
    /// often this is called.
    /// </summary>
    public void InitBlock(UIScrollView mapScrollView) {
		if (LuaInject.HasPatch("GridMap", "InitBlock")) {object LuaReturn182 = LuaInject.CallPatch("GridMap", "InitBlock", this, mapScrollView); return;}
        this.mapScrollView = mapScrollView;
        mapScrollView.panel.onClipMove -= new UIPanel.OnClippingMoved(this.OnClipMove);
        mapScrollView.panel.onClipMove += new UIPanel.OnClippingMoved(this.OnClipMove);
    }
    /// <summary>
    /// Recomputes the visible areas around the panel's clip offset after every scroll and every
    /// zoom. The terrain rectangle's half-size is 720 by 1280 divided by mapScale times 0.6, so 432
    /// by 768 at scale 1 and 864 by 1536 at 0.5. Each block receives this GridMap to read the
    /// rectangle and p1 to p4; the corner cells, ground and walls follow.
    /// </summary>
    public void OnClipMove(UIPanel panel) {
		if (LuaInject.HasPatch("GridMap", "OnClipMove")) {object LuaReturn187 = LuaInject.CallPatch("GridMap", "OnClipMove", this, panel); return;}
        // Runs first so the helpers track the scroll view before the blocks refresh.
        this.UpdateMapScalePos();
        float wOffset = 720f * (1f / this.mapScale) * 0.6f;
        float hOffset = 1280f * (1f / this.mapScale) * 0.6f;
        this.panelRectForTerrain.xMin = this.mapScrollView.panel.clipOffset.x - wOffset;
        this.panelRectForTerrain.xMax = this.mapScrollView.panel.clipOffset.x + wOffset;
        this.panelRectForTerrain.yMin = this.mapScrollView.panel.clipOffset.y - hOffset;
        this.panelRectForTerrain.yMax = this.mapScrollView.panel.clipOffset.y + hOffset;
        this.p1.x = this.panelRectForTerrain.xMin;
        this.p1.y = this.panelRectForTerrain.yMin;
        this.p2.x = this.panelRectForTerrain.xMin;
        this.p2.y = this.panelRectForTerrain.yMax;
        this.p3.x = this.panelRectForTerrain.xMax;
        this.p3.y = this.panelRectForTerrain.yMax;
        this.p4.x = this.panelRectForTerrain.xMax;
        this.p4.y = this.panelRectForTerrain.yMin;
        for (int i = 0; (i < this.mainGridBlocks.Count); i = i + 1) {
            this.mainGridBlocks[i].OnClipMove(this);
        }
        // Reads the new panelRectForTerrain, so it must stay after the rectangle is computed.
        this.UpdateAnglePos();
        // The ground rectangle uses a factor of 0.5, e.g. a half-size of 360 by 640 at scale 1.
        wOffset = 720f * (1f / this.mapScale) * 0.5f;
        hOffset = 1280f * (1f / this.mapScale) * 0.5f;
        this.panelRectForGround.xMin = this.mapScrollView.panel.clipOffset.x - wOffset;
        this.panelRectForGround.xMax = this.mapScrollView.panel.clipOffset.x + wOffset;
        this.panelRectForGround.yMin = this.mapScrollView.panel.clipOffset.y - hOffset;
        this.panelRectForGround.yMax = this.mapScrollView.panel.clipOffset.y + hOffset;
        this.mapGround.RefreshGround(this.panelRectForGround);
        this.RefreshWall();
    }
    /// <summary>
    /// Only build maps ask the Lua FactionBattleUICtrl to refresh its wall.
    /// </summary>
    public void RefreshWall() {
		if (LuaInject.HasPatch("GridMap", "RefreshWall")) {object LuaReturn197 = LuaInject.CallPatch("GridMap", "RefreshWall", this); return;}
        if (GridMap.gridMapType == GridMapType.BuildMap) {
            LuaFramework.Util.CallMethod("FactionBattleUICtrl", "RefreshWall");
        }
    }
    /// <summary>
    /// Slides each corner cell along one axis to stay just outside the visible terrain area without
    /// passing its own grid position. Corner 0 moves in x to xMin - 200 but not below its model x,
    /// corner 3 to xMax + 200 but not above it; corner 2 moves in y to yMin - 300 but not below,
    /// corner 1 to yMax + 300 but not above. E.g. model x -1000 and xMin -400 put corner 0 at -600.
    /// </summary>
    public void UpdateAnglePos() {
		if (LuaInject.HasPatch("GridMap", "UpdateAnglePos")) {object LuaReturn199 = LuaInject.CallPatch("GridMap", "UpdateAnglePos", this); return;}
        float newCoordX = this.panelRectForTerrain.xMin - 200f;
        if (newCoordX < this.fourAngleBaseCell[0].mapCellModel.pos.x) {
            newCoordX = this.fourAngleBaseCell[0].mapCellModel.pos.x;
        }
        this.fourAngleBaseCell[0].transform.localPosition = new UnityEngine.Vector3(newCoordX, this.fourAngleBaseCell[0].mapCellModel.pos.y, 0);
        newCoordX = this.panelRectForTerrain.xMax + 200f;
        if (newCoordX > this.fourAngleBaseCell[3].mapCellModel.pos.x) {
            newCoordX = this.fourAngleBaseCell[3].mapCellModel.pos.x;
        }
        this.fourAngleBaseCell[3].transform.localPosition = new UnityEngine.Vector3(newCoordX, this.fourAngleBaseCell[3].mapCellModel.pos.y, 0);
        float newCoordY = this.panelRectForTerrain.yMin - 300f;
        if (newCoordY < this.fourAngleBaseCell[2].mapCellModel.pos.y) {
            newCoordY = this.fourAngleBaseCell[2].mapCellModel.pos.y;
        }
        this.fourAngleBaseCell[2].transform.localPosition = new UnityEngine.Vector3(this.fourAngleBaseCell[2].mapCellModel.pos.x, newCoordY, 0);
        newCoordY = this.panelRectForTerrain.yMax + 300f;
        if (newCoordY > this.fourAngleBaseCell[1].mapCellModel.pos.y) {
            newCoordY = this.fourAngleBaseCell[1].mapCellModel.pos.y;
        }
        this.fourAngleBaseCell[1].transform.localPosition = new UnityEngine.Vector3(this.fourAngleBaseCell[1].mapCellModel.pos.x, newCoordY, 0);
    }
    /// <summary>
    /// E.g. on a 20-wide map, where blockWidthCount is 3, the cell at row 10, column 19 is in block
    /// column 2 and block row 1, index 3 * 1 + 2 = 5.
    /// </summary>
    public void SplitGridMapToBlock(MapNode mapCell) {
		if (LuaInject.HasPatch("GridMap", "SplitGridMapToBlock")) {object LuaReturn200 = LuaInject.CallPatch("GridMap", "SplitGridMapToBlock", this, mapCell); return;}
        int xBlock = mapCell.column / GridMap.blockWidth;
        int yBlock = mapCell.row / GridMap.blockHeight;
        this.mainGridBlocks[(GridMap.blockWidthCount * yBlock) + xBlock].AddCell(mapCell);
    }
    /// <summary>
    /// Blocks are 9 by 9 cells and the counts round up, so a 20 by 20 map gives 3 by 3 = 9 blocks,
    /// with the last block column and row covering only 2 cells each.
    /// </summary>
    public void InitBlockParam() {
		if (LuaInject.HasPatch("GridMap", "InitBlockParam")) {object LuaReturn204 = LuaInject.CallPatch("GridMap", "InitBlockParam", this); return;}
        GridMap.blockWidth = 9;
        GridMap.blockWidthCount = (this.mapWidth / GridMap.blockWidth);
        if ((this.mapWidth % GridMap.blockWidth) > 0) {
            ++GridMap.blockWidthCount;
        }
        GridMap.blockHeight = 9;
        GridMap.blockHeightCount = (this.mapHeight / GridMap.blockHeight);
        if ((this.mapHeight % GridMap.blockHeight) > 0) {
            ++GridMap.blockHeightCount;
        }
        int maxBlockCount = (GridMap.blockWidthCount * GridMap.blockHeightCount);
        this.mainGridBlocks = new System.Collections.Generic.List<MapTerrainBlock>(maxBlockCount);
        for (int i = 0; (i < maxBlockCount); i = i + 1) {
            this.mainGridBlocks.Add(new MapTerrainBlock());
        }
        // Every block also gets 9 empty sub-blocks.
        int tmpBlockCount = 9;
        for (int s = 0; (s < this.mainGridBlocks.Count); s = s + 1) {
            this.mainGridBlocks[s].subBlockList = new System.Collections.Generic.List<MapTerrainBlock>(tmpBlockCount);
            for (int b = 0; (b < tmpBlockCount); b = b + 1) {
                this.mainGridBlocks[s].subBlockList.Add(new MapTerrainBlock());
            }
        }
    }
    /// <summary>
    /// Tracks up to two touches to start and end a pinch zoom.
    /// </summary>
    public void OnPress(UnityEngine.GameObject obj, bool isPressed) {
		if (LuaInject.HasPatch("GridMap", "OnPress")) {object LuaReturn211 = LuaInject.CallPatch("GridMap", "OnPress", this, obj, isPressed); return;}

		if (isPressed) {
            // Negative touch ids, as NGUI gives for mouse buttons, fold into slot 0.
            int touchID = UICamera.currentTouchID;
            if (touchID < 0) {
                touchID = 0;
            }
            if (touchID < 2) {
                this.isPress[touchID] = true;
                this.posArray[touchID] = UICamera.lastEventPosition;
            }
            // A pinch starts only once both slots are pressed and no pinch is active; it stores
            // the start distance, the scroll view position and startScale, and stops drag
            // scrolling so finger movement only zooms.
            if (this.isPress[0] && this.isPress[1] && (this.lastDis < 0)) {
                this.lastDis = UnityEngine.Vector2.Distance(this.posArray[0], this.posArray[1]);
                this.mapScrollViewPos = this.mapScrollView.gameObject.transform.localPosition;
                this.startScale = this.mapScale;
                for (System.Collections.Generic.List<UIDragScrollView>.Enumerator e = this.dragScrollViewList.GetEnumerator(); e.MoveNext();) {
                    UIDragScrollView item = e.Current;
                    item.enabled = false;
                }
            }
        }
        else {
			// After a pinch has hidden the state map's finger prompt, every release stores that
			// the prompt should not be shown.
			if (needSaveFingerState) {
				PlayerProfile.SaveShowStateMapFinger(false);
			}
            int touchID = UICamera.currentTouchID;
            if (touchID < 0) {
                touchID = 0;
            }
            // Releasing either tracked touch ends the pinch and restores drag scrolling; the other
            // touch stays marked as pressed.
            if (touchID < 2) {
                this.isPress[touchID] = false;
                this.lastDis = -1f;
                for (System.Collections.Generic.List<UIDragScrollView>.Enumerator e = this.dragScrollViewList.GetEnumerator(); e.MoveNext();) {
                    UIDragScrollView item = e.Current;
                    item.enabled = true;
                }
            }
        }
    }
    /// <summary>
    /// Records the moving touch's position and, while both tracked touches are down, zooms by the
    /// change in their distance. Spreading the fingers makes the distance grow, so lastDis - dis is
    /// negative and OnScale enlarges the map.
    /// </summary>
    public void OnDrag(UnityEngine.GameObject obj, UnityEngine.Vector2 delta) {
		if (LuaInject.HasPatch("GridMap", "OnDrag")) {object LuaReturn214 = LuaInject.CallPatch("GridMap", "OnDrag", this, obj, delta); return;}
        int touchID = UICamera.currentTouchID;
        if (touchID < 0) {
            touchID = 0;
        }
        // Touch ids of 2 and above are ignored.
        if (touchID >= this.posArray.Length) {
			return;
		}
        this.posArray[touchID] = UICamera.lastEventPosition;
        if (this.isPress[0] && this.isPress[1]) {
            float dis = UnityEngine.Vector2.Distance(this.posArray[0], this.posArray[1]);
            this.OnScale(this.lastDis - dis);
            this.lastDis = dis;
            // The first pinch on a state map hides the drag-finger hint and marks the state to be
            // saved when the touch is released.
            if (GridMap.gridMapType == GridMapType.StateMap && StateMapUI.Instance.StateMapPage.showDragFinger) {
                StateMapUI.Instance.StateMapPage.showDragFinger = false;
				this.needSaveFingerState = true;
				StateMapUI.Instance.StateMapPage.ShowFingerDragPrompt (false);
            }
        }
    }
    /// <summary>
    /// Every 500 units of change in finger distance move the scale by 1: fingers going from 300 to
    /// 350 apart pass -50 and raise mapScale by 0.1. The result is clamped to 0.5 to 1.2 before
    /// ScaleMap applies it.
    /// </summary>
    public void OnScale(float dis) {
		if (LuaInject.HasPatch("GridMap", "OnScale")) {object LuaReturn219 = LuaInject.CallPatch("GridMap", "OnScale", this, dis); return;}
        this.mapScale = this.mapScale - (dis / 500f);
        if (this.mapScale < GridMap.MAP_SCALE_MIN) {
            this.mapScale = GridMap.MAP_SCALE_MIN;
        }
        else if (this.mapScale > GridMap.MAP_SCALE_MAX) {
            this.mapScale = GridMap.MAP_SCALE_MAX;
        }
        this.ScaleMap();
    }
    /// <summary>
    /// Applies mapScale in a fixed order: ground panel, map helper with a refresh of the visible
    /// area, troop panel, then particles.
    /// </summary>
    public void ScaleMap() {
		if (LuaInject.HasPatch("GridMap", "ScaleMap")) {object LuaReturn221 = LuaInject.CallPatch("GridMap", "ScaleMap", this); return;}
        this.GroundPanelScale();
        this.ApplyMapScale();
        this.TroopPanelScale();
        this.ScaleParticles();
    }
    public void ApplyMapScale() {
		if (LuaInject.HasPatch("GridMap", "ApplyMapScale")) {object LuaReturn226 = LuaInject.CallPatch("GridMap", "ApplyMapScale", this); return;}
        // Momentum grows as the map shrinks, e.g. 35 at scale 1 and 70 at 0.5; RefreshGridMap then
        // rebuilds the visible areas, which depend on mapScale.
        this.mapScrollView.momentumAmount = 35f * (1f / this.mapScale);
        this.mapScaleHelper.localScale = new UnityEngine.Vector3(this.mapScale, this.mapScale, 1f);
        this.RefreshGridMap();
    }
    /// <summary>
    /// The panel gets the inverse of mapScale and its helper gets mapScale, e.g. 2 and 0.5 at scale
    /// 0.5.
    /// </summary>
    public void GroundPanelScale() {
		if (LuaInject.HasPatch("GridMap", "GroundPanelScale")) {object LuaReturn228 = LuaInject.CallPatch("GridMap", "GroundPanelScale", this); return;}
        this.groundPanel.transform.localScale = new UnityEngine.Vector3(1f / this.mapScale, 1f / this.mapScale, 1);
        this.groundPanelHelper.localScale = new UnityEngine.Vector3(this.mapScale, this.mapScale, 1f);
    }
    /// <summary>
    /// Same inverse pair as GroundPanelScale, for the troop panel.
    /// </summary>
    public void TroopPanelScale() {
		if (LuaInject.HasPatch("GridMap", "TroopPanelScale")) {object LuaReturn230 = LuaInject.CallPatch("GridMap", "TroopPanelScale", this); return;}
        this.troopPanel.transform.localScale = new UnityEngine.Vector3(1f / this.mapScale, 1f / this.mapScale, 1);
        this.troopPanelHelper.localScale = new UnityEngine.Vector3(this.mapScale, this.mapScale, 1f);
    }
    /// <summary>
    /// Null entries, including destroyed particle components, are skipped; the third argument to
    /// Scale is false for scaleParticlesExceptGO and true for scaleParticles.
    /// </summary>
    public void ScaleParticles() {
		if (LuaInject.HasPatch("GridMap", "ScaleParticles")) {object LuaReturn232 = LuaInject.CallPatch("GridMap", "ScaleParticles", this); return;}
        for (System.Collections.Generic.List<ScaleParticles>.Enumerator e = GridMap.scaleParticlesExceptGO.GetEnumerator(); e.MoveNext();) {
            ScaleParticles item = e.Current;
            if (item != null) {
                item.Scale(this.mapScale, false, false);
            }
        }
        for (System.Collections.Generic.List<ScaleParticles>.Enumerator e_1 = GridMap.scaleParticles.GetEnumerator(); e_1.MoveNext();) {
            ScaleParticles item_1 = e_1.Current;
            if (item_1 != null) {
                item_1.Scale(this.mapScale, false, true);
            }
        }
    }
    /// <summary>
    /// A scroll view at (100, -50) puts mapScaleHelper at (-100, 50) and mapScaleHelper2 at (100,
    /// -50).
    /// </summary>
    public void UpdateMapScalePos() {
		if (LuaInject.HasPatch("GridMap", "UpdateMapScalePos")) {object LuaReturn236 = LuaInject.CallPatch("GridMap", "UpdateMapScalePos", this); return;}
        UnityEngine.Vector3 pos = this.mapScrollView.gameObject.transform.localPosition;
        this.mapScaleHelper.localPosition = -pos;
        this.mapScaleHelper2.localPosition = pos;
    }
    /// <summary>
    /// Each frame this component passes the update on to MapTroopManager.
    /// </summary>
    public void Update() {
		if (LuaInject.HasPatch("GridMap", "Update")) {object LuaReturn237 = LuaInject.CallPatch("GridMap", "Update", this); return;}
        //无法使用lua定时调用的方法
		MapTroopManager.Instance.Update();
    }
    /// <summary>
    /// The edge and cell tables are static and outlive this component, so they are emptied here;
    /// then Lua's GridMapLua.OnClose is called.
    /// </summary>
    public void OnDestroy() {
		if (LuaInject.HasPatch("GridMap", "OnDestroy")) {object LuaReturn239 = LuaInject.CallPatch("GridMap", "OnDestroy", this); return;}
        GridMap.mapCellDict.Clear();
        GridMap.mapEdgeRiverCells.Clear();
        GridMap.edgePassDict.Clear();
        GridMap.edgeRiverDict.Clear();
        LuaFramework.Util.CallMethod("GridMapLua.OnClose");
    }
}
