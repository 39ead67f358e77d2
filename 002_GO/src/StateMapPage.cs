//描    述：	州内战略地图逻辑.

#region namespace
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using Object = UnityEngine.Object;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using BeltaVel.Tool;

using AssetBundles;

using LuaFramework;
#endregion

/// <summary>
/// Drives the strategic map of one state: it builds the grid, places a marker for each city, spawns
/// troops, and handles zoom, centering and drifting clouds. LoadResAsync must finish first, since
/// AddCityProperty, AddTroopItem, CreateTroops and RandomCloud instantiate the prefabs it fills.
/// Init builds gridMap, AddCityProperty fills cityPropertyDict and passDict, and RefreshAll colours
/// cities and records the capital that CenterMap uses as a fallback. CreateTroops rebuilds troops
/// and summaries from WorldMapModel and completes any centering that CenterMap left pending in
/// centerTroopId. Every method, plus CloudPos and OldVec, first asks LuaInject for a patch under
/// its name and, if one exists, runs it and returns its result instead of the C# body.
/// </summary>
public class StateMapPage : MonoBehaviour
{
    /// <summary>
    /// Map scale used by default and after the zoom button toggles back to step 0; also the target
    /// of MapZoomFade for any step other than 3.
    /// </summary>
    public const float MAP_ZOOM_IN_STEP_1 = 1f;
    /// <summary>
    /// Scale applied by MapZoom for step 1, the second state of the zoom button, which shrinks the
    /// map to 60 percent.
    /// </summary>
    public const float MAP_ZOOM_IN_STEP_2 = 0.6f;
    /// <summary>
    /// Target scale of MapZoomFade when called with step 3, eight times the default.
    /// </summary>
    public const float MAP_ZOOM_IN_STEP_3 = 8f;

//=========================================================================
// Unity Methods
//=========================================================================
#region Unity Methods

    public void Start()
    {
        // Start has no C# body beyond this hook, so it does nothing unless a Lua patch is
        // registered.
        if (LuaInject.HasPatch("StateMapPage", "Start")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "Start", new object[]{ this });
            return;
        }
    }
#endregion

//=========================================================================
// Fields & Properties
//=========================================================================
#region Fields & Properties
    public GridMap gridMap;
    public UIScrollView mapScrollView;
    public UIPanel mPanel;
    public GameObject troopContainer;
    public GameObject StateCitySummaryPage;
    public Transform MapScaleHelper;
    public Transform cloudRoot;
    public Transform cloudRootNext;

    public GameObject fingerDragPrompt; 

    public GameObject zoomSpritePlus;
    public GameObject zoomSpriteMinus;

    public GameObject baseCellPrefab;
    public GameObject troopPrefab;

    [HideInInspector]
    public GameObject troopSummaryPrefab;
    [HideInInspector]
    public GameObject[] gateTroopPrefab = new GameObject[4];
    public string[] gateTroopPrefabName = new string[] { "GateTroopEast", "GateTroopSouth", 
                                                         "GateTroopWest", "GateTroopNorth" };
    public GameObject stateCityPropertyPrefab;

    /// <summary>
    /// Zoom state that MapZoomButtonOnClick toggles between 0 and 1.
    /// </summary>
    public int mapZoomStep;
    public int[] directionFlag;

    /// <summary>
    /// City markers keyed by city ID; the first marker added for an ID is the one kept, and every
    /// lookup by site ID scans its values.
    /// </summary>
    public Dictionary<int, StateCityProperty> cityPropertyDict = new Dictionary<int, StateCityProperty>(10);
    /// <summary>
    /// Subset of cityPropertyDict holding only cities of CityType.Pass, keyed the same way.
    /// </summary>
    public Dictionary<int, StateCityProperty> passDict = new Dictionary<int, StateCityProperty>(10);

    /// <summary>
    /// Both counts are recomputed from scratch by each RefreshCityBelong call.
    /// </summary>
    public int selfCityCount = 0;
    public int otherCityCount = 0;
    public bool isDisplaySoildier = false;
    /// <summary>
    /// Zero until RefreshCityBelong finds a city on TerrainId.StateCapital terrain; CenterMap falls
    /// back to it.
    /// </summary>
    public int stateCapitalCityId = 0;
    /// <summary>
    /// Troop ID that CenterMap could not locate yet; CreateTroops centers on it once the troop
    /// exists. Empty means nothing is pending.
    /// </summary>
    public string centerTroopId = string.Empty;

    /// <summary>
    /// Prefab loaded by LoadResAsync and instantiated by RandomCloud.
    /// </summary>
    public GameObject cloud;
    /// <summary>
    /// Last position picked by CloudPos; kept when a random index falls outside the grid.
    /// </summary>
    public Vector3 cloudPos;
    /// <summary>
    /// Map scale seen by the last SetTempVec call that did work; compared each frame to skip
    /// unchanged scales.
    /// </summary>
    public Vector3 oldVec;
    public List<CloudItem> cloudList = new List<CloudItem>();

    [HideInInspector]
    public bool showDragFinger = false;

    /// <summary>
    /// activeInHierarchy is false also when a parent is inactive, not only when this object itself
    /// is switched off.
    /// </summary>
    public bool IsOpen
    {
        get { return gameObject.activeInHierarchy; }
    }

    [HideInInspector]
    public List<MapTroopSummary> toDeclareCityTroopSummarys = new List<MapTroopSummary>();
    [HideInInspector]
    public List<MapTroopSummary> toDefenceCityTroopSummarys = new List<MapTroopSummary>();

    public int StateCapitalCityId
    {
        get { return stateCapitalCityId; }
    }
#endregion

#region Public methods

    /// <summary>
    /// Returns false and leaves gridMap untouched when DataManager has no map data for stateId; the
    /// summary page is hidden and its Lua panel initialised either way.
    /// </summary>
    public bool Init(int stateId)
    {
        if (LuaInject.HasPatch("StateMapPage", "Init")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "Init", new object[]{ this, stateId });
            return Convert.ToBoolean(returnValue);
        }
        StateCitySummaryPage.gameObject.SetActive(false);

        StateParamData stateParamData = DataManager.GetStateParamData(stateId);
        MapNode[,] mapCellModels = DataManager.GetStateMapData(stateId);

        // Runs the Lua function InitPanel of StateCitySummaryPanel, passing the summary page
        // object.
        Util.CallMethod("StateCitySummaryPanel", "InitPanel", StateCitySummaryPage);

        if (mapCellModels != null)
        {
            // The grid is sized from the state's parameters but tagged with
            // StateMapUI.CurrentStateId rather than the stateId argument.
            gridMap.Init(mapCellModels, stateParamData.Width, stateParamData.Height, 
                         StateMapUI.CurrentStateId, GridMapType.StateMap);

            // Block setup takes the scroll view and runs after the grid has been given its nodes.
            gridMap.InitBlock(mapScrollView);

            showDragFinger = PlayerProfile.LoadShowStateMapFinger();
            ShowFingerDragPrompt(showDragFinger);

            return true;
        }

        return false;
    }

    public void ShowFingerDragPrompt(bool show)
    {
        if (LuaInject.HasPatch("StateMapPage", "ShowFingerDragPrompt")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "ShowFingerDragPrompt", new object[]{ this, show });
            return;
        }
        // The prompt appears only when asked for and after the player's first state animation has
        // finished; otherwise it is hidden whatever show says.
        fingerDragPrompt.SetActive(show && Player.IsFirstAnimStateFinish);
    }

    /// <summary>
    /// 打开州战略地图
    /// </summary>
    public void Show()
    {
        if (LuaInject.HasPatch("StateMapPage", "Show")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "Show", new object[]{ this });
            return;
        }
        gameObject.SetActive(true);

        gridMap.Show();
    }

    /// <summary>
    /// 关闭州战略地图
    /// </summary>
    public void Hide()
    {
        if (LuaInject.HasPatch("StateMapPage", "Hide")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "Hide", new object[]{ this });
            return;
        }
        gameObject.SetActive(false);

        gridMap.Hide();
    }

    public Dictionary<int, StateCityProperty> CityPropertyDict
    {
        get { return cityPropertyDict; }
    }

    /// <summary>
    /// Ownership colours run before names; RefreshCityBelong also sets stateCapitalCityId, which
    /// the fallback in CenterMap reads.
    /// </summary>
    public void RefreshAll()
    {
        if (LuaInject.HasPatch("StateMapPage", "RefreshAll")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "RefreshAll", new object[]{ this });
            return;
        }
        RefreshCityBelong();
        RefreshAllCityName();
    }
#endregion

    /////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// 添加州内城池地物
    /// </summary>
    public void AddCityProperty(CityData cityData)
    {
        if (LuaInject.HasPatch("StateMapPage", "AddCityProperty")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "AddCityProperty", new object[]{ this, cityData });
            return;
        }
        int siteId = cityData.siteId;

        List<UIDragScrollView> dragScrollViewList = gridMap.DragScrollViewList;
        List<UIEventListener> eventListenerList = gridMap.EventListenerList;

        // Nothing is created when the grid has no node at the city's row and column.
        // GridMap.MapCellModels is static and filled by gridMap.Init, so Init must run first.
        if (GridMap.MapCellModels[cityData.row, cityData.column] != null)
        {
            MapNode mapCell = GridMap.MapCellModels[cityData.row, cityData.column];
            if (mapCell != null)
            {
                // A new marker is spawned on every call, even for an ID already in
                // cityPropertyDict; the dictionaries keep the first marker, and its scale
                // particles are handed to gridMap only then.
                GameObject cityPropertyGo = NGUITools.AddChild(gridMap.mainCellRoot.gameObject,
                    stateCityPropertyPrefab);
                cityPropertyGo.name = "CityProperty";
                cityPropertyGo.transform.localScale = Vector3.one;

                var cityProperty = cityPropertyGo.GetComponent<StateCityProperty>();
                cityProperty.MapCell = mapCell;
                cityProperty.CityId = cityData.ID;
                // InitProperty receives the raw CityType integer from CityData.
                cityProperty.InitProperty(cityData.CityType);

                // Registers the marker's drag and click components in the lists gridMap exposes,
                // skipping any already present so none is listed twice.
                if (!dragScrollViewList.Contains(cityProperty.dragScrollView))
                {
                    dragScrollViewList.Add(cityProperty.dragScrollView);
                }
                if (!eventListenerList.Contains(cityProperty.eventListener))
                {
                    eventListenerList.Add(cityProperty.eventListener);
                }

                if (!cityPropertyDict.ContainsKey(cityData.ID))
                {
                    cityPropertyDict.Add(cityData.ID, cityProperty);
                    if (cityProperty.scaleParticles.Length > 0)
                    {
                        foreach (var particles in cityProperty.scaleParticles)
                        {
                            gridMap.AddScaleParticles(particles, false);
                        }
                    }
                }

                // Pass cities are tracked a second time in passDict; the key check stops
                // Dictionary.Add from throwing on a repeated ID.
                if (cityData.CityType == (int)CityType.Pass && !passDict.ContainsKey(cityData.ID))
                {
                    passDict.Add(cityData.ID, cityProperty);
                }
            }
        }
    }

    /////////////////////////////////////////////////////////////////////////
    public void MapZoomButtonOnClick()
    {
        if (LuaInject.HasPatch("StateMapPage", "MapZoomButtonOnClick")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "MapZoomButtonOnClick", new object[]{ this });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Increment then modulo 2 toggles the step: from 0 it becomes 1 and MapZoom applies 0.6;
        // from 1 it becomes 2 % 2 = 0 and the scale returns to 1.
        mapZoomStep++;
        mapZoomStep = mapZoomStep % 2;

        MapZoom(mapZoomStep);
        // After rescaling, the content can sit outside the panel's clip area, so KeepMapOffset
        // pulls it back in.
        KeepMapOffset();
    }

    public void MapZoomForFirstAnim(
        int step, float delay, float time)
    {
        if (LuaInject.HasPatch("StateMapPage", "MapZoomForFirstAnim")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "MapZoomForFirstAnim", new object[]{ this, step, delay, time });
            return;
        }
        // Only starts the coroutine; the scale change itself begins 0.2 seconds plus delay later,
        // inside MapZoomFade.
        CoroutineTool.DoCoroutine(
            MapZoomFade(step, delay, time), null);
    }

    /// <summary>
    /// Any step other than 1, including 0, 2 or 3, falls to the default scale of 1; both zoom
    /// sprites end up hidden in either branch.
    /// </summary>
    public void MapZoom(int step)
    {
        if (LuaInject.HasPatch("StateMapPage", "MapZoom")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "MapZoom", new object[]{ this, step });
            return;
        }
        switch (step)
        {
            case 1:
                gridMap.mapScale = MAP_ZOOM_IN_STEP_2;
                zoomSpriteMinus.SetActive(false);
                zoomSpritePlus.SetActive(false);
                break;
            default:
                gridMap.mapScale = MAP_ZOOM_IN_STEP_1;
                zoomSpritePlus.SetActive(false);
                zoomSpriteMinus.SetActive(false);
                break;
        }

        // ScaleMap applies the new mapScale to gridMap, so it has to follow the assignment above.
        gridMap.ScaleMap();
    }

    public IEnumerator MapZoomFade(int step, float delay, float time = 1.0f)
    {
        if (LuaInject.HasPatch("StateMapPage", "MapZoomFade")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "MapZoomFade", new object[]{ this, step, delay, time });
            // A patched version yields whatever the patch returns once, so a caller waiting on
            // this coroutine waits one step on that value.
            yield return returnValue;
            yield break;
        }

        // With delay 0.5 and time 1, the scale starts moving 0.7 s after the coroutine starts and
        // arrives 1.7 s after it.
        yield return new WaitForSeconds(0.2f);

        float targetScale = step == 3 ? MAP_ZOOM_IN_STEP_3 : MAP_ZOOM_IN_STEP_1;
        // HOTween finds the member by the string "mapScale" on gridMap, so that string must match
        // a member of GridMap. EaseInExpo keeps the change slow at first and fast at the end.
        HOTween.To(gridMap, time, new TweenParms()
            .Prop("mapScale", targetScale)
            .Delay(delay)
            .Ease(EaseType.EaseInExpo)
            .OnUpdate(new TweenDelegate.TweenCallback(OnZoomUpdate))
            .OnComplete(new TweenDelegate.TweenCallback(OnZoomComplete))
        );
    }

    public void OnZoomUpdate()
    {
        if (LuaInject.HasPatch("StateMapPage", "OnZoomUpdate")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "OnZoomUpdate", new object[]{ this });
            return;
        }
        // The tween only writes the mapScale value; OnScale is what applies it to the map, once
        // per tween update.
        gridMap.OnScale(gridMap.mapScale);
    }

    /// <summary>
    /// There is no C# body here; only a Lua patch can react to the end of the zoom.
    /// </summary>
    public void OnZoomComplete()
    {
        if (LuaInject.HasPatch("StateMapPage", "OnZoomComplete")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "OnZoomComplete", new object[]{ this });
            return;
        }
    }

    public void CenterMap(string centerId, bool isCityId)
    {
        if (LuaInject.HasPatch("StateMapPage", "CenterMap")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "CenterMap", new object[]{ this, centerId, isCityId });
            return;
        }
        // With isCityId true, centerId must parse as an integer, since Convert.ToInt32 throws
        // otherwise; an unknown city ID leaves the map where it is.
        if (isCityId)
        {
            if (cityPropertyDict.ContainsKey(Convert.ToInt32(centerId)))
            {
                MapNode mapCell = CityPropertyDict[Convert.ToInt32(centerId)].MapCell;
                CenterMap(mapCell);
            }
        }
        else
        {
            MapNode mapCell = null;

            // Troops are looked up among declare-city troops first, then defence-city troops.
            if (WorldMapModel.toDeclareCityTroopModels.ContainsKey(centerId))
            {
                mapCell = WorldMapModel.toDeclareCityTroopModels[centerId].mapCell;
            }
            else if (WorldMapModel.toDefenceCityTroopModels.ContainsKey(centerId))
            {
                mapCell = WorldMapModel.toDefenceCityTroopModels[centerId].mapCell;
            }

            if (mapCell != null)
            {
                CenterMap(mapCell);
            }
            else
            {
                // Troop not found yet: center on the state capital now and remember the ID so
                // CreateTroops can move to it later. StateCapitalCityId is 0 until
                // RefreshCityBelong runs, and then this call finds no city unless one has ID 0.
                CenterMap(StateCapitalCityId.ToString(), true);
                centerTroopId = centerId;
            }
        }
    }

    /// <summary>
    /// Shares the patch name "CenterMap" with the string overload, so a patch must tell the two
    /// argument arrays apart: (this, string, bool) or (this, MapNode).
    /// </summary>
    public void CenterMap(MapNode centerMapCell)
    {
        if (LuaInject.HasPatch("StateMapPage", "CenterMap")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "CenterMap", new object[]{ this, centerMapCell });
            return;
        }
        // Moves the scroll view so its local position becomes -pos, bringing the node to the
        // panel's origin. Example: at (100, 0) with a node at (300, 50), the move is (-400, -50)
        // and the view ends at (-300, -50).
        mapScrollView.MoveRelative(-centerMapCell.pos - mapScrollView.transform.localPosition);
        // After the move, the ground, the grid and the particle scale are refreshed in that order
        // to match the new view.
        gridMap.mapGround.CenterGround(centerMapCell);
        gridMap.RefreshGridMap();
        gridMap.ScaleParticles();
    }

    public void KeepMapOffset()
    {
        if (LuaInject.HasPatch("StateMapPage", "KeepMapOffset")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "KeepMapOffset", new object[]{ this });
            return;
        }
        // Bounds of all widgets under the scroll view, expressed in the panel's space.
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(mapScrollView.transform, mapScrollView.panel.transform);
        // Assigning a Vector2 keeps x and y and sets the depth of the bounds to 0.
        b.size = new Vector2(b.size.x, b.size.y);
        // The offset that moves these bounds back inside the panel's clip region; applying it
        // keeps the map from being dragged or zoomed off its edges.
        Vector3 constraint = mapScrollView.panel.CalculateConstrainOffset(b.min, b.max);
        mapScrollView.MoveRelative(constraint);
    }

    public MapTroop AddTroopItem()
    {
        if (LuaInject.HasPatch("StateMapPage", "AddTroopItem")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "AddTroopItem", new object[]{ this });
            return (MapTroop)returnValue;
        }
        // Each call adds a new troop object under troopContainer; CreateTroops empties that
        // container before rebuilding.
        GameObject troopGo = NGUITools.AddChild(troopContainer, troopPrefab);
        return troopGo.GetComponent<MapTroop>();
    }

    public void CreateTroops()
    {
        if (LuaInject.HasPatch("StateMapPage", "CreateTroops")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "CreateTroops", new object[]{ this });
            return;
        }
        // Tears down the previous build (manager records, summary rows and troop objects) so
        // calling this again does not duplicate troops.
        MapTroopManager.Instance.ClearTroop();
        NGUITools.DestroyChildren(StateMapUI.Instance.troopSummarys.transform);
        NGUITools.DestroyChildren(troopContainer.transform);

        // false makes every troop appear without animation when added to the manager.
        bool isNeedAnim = false;
        toDeclareCityTroopSummarys.Clear();

        MapTroopModel troopModel;
        foreach (var kvp in WorldMapModel.toDeclareCityTroopModels)
        {
            troopModel = kvp.Value;
            // Each model is re-initialised; its current node is refreshed only when the player's
            // family has a declare march path for the state being viewed.
            troopModel.Init();
            if (GridMapModels.myFamilyGridMapModel.marchPathsForDeclare.ContainsKey(StateMapUI.CurrentStateId))
            {
                troopModel.RefreshTroopCurrentMapCell();
            }
            
            // Only the player's own troops get a summary row; the model's summary list is reset so
            // it points only at the new row.
            if (troopModel.isMyTroop)
            {
                GameObject troopSummaryGo = NGUITools.AddChild(StateMapUI.Instance.troopSummarys.gameObject, 
                    troopSummaryPrefab);

                MapTroopSummary troopSummary = troopSummaryGo.GetComponent<MapTroopSummary>();
                troopSummary.troopModel = troopModel;
                troopModel.mapTroopSummarys.Clear();
                troopModel.mapTroopSummarys.Add(troopSummary);
                toDeclareCityTroopSummarys.Add(troopSummary);
            }

            // Every troop, own or not, is registered with the manager; CreateMapTroops then builds
            // the map objects for all of them.
            MapTroopManager.Instance.AddTroop(troopModel, isNeedAnim);
        }

        // Same steps as above for defence-city troops, checked against the family's defence march
        // paths.
        toDefenceCityTroopSummarys.Clear();
        foreach (var kvp in WorldMapModel.toDefenceCityTroopModels)
        {
            troopModel = kvp.Value;
            troopModel.Init();
            if (GridMapModels.myFamilyGridMapModel.marchPathsForDefence.ContainsKey(StateMapUI.CurrentStateId))
            {
                troopModel.RefreshTroopCurrentMapCell();
            }

            if (troopModel.isMyTroop)
            {
                GameObject troopSummaryGo = NGUITools.AddChild(StateMapUI.Instance.troopSummarys.gameObject,
                    troopSummaryPrefab);

                MapTroopSummary troopSummary = troopSummaryGo.GetComponent<MapTroopSummary>();
                troopSummary.troopModel = troopModel;
                troopModel.mapTroopSummarys.Clear();
                troopModel.mapTroopSummarys.Add(troopSummary);
                toDefenceCityTroopSummarys.Add(troopSummary);
            }

            MapTroopManager.Instance.AddTroop(troopModel, isNeedAnim);
        }

        MapTroopManager.Instance.CreateMapTroops(this);
        // Lays out the new summary rows in the shared grid.
        StateMapUI.Instance.troopSummarys.Reposition();

        // Finishes a centering that CenterMap deferred because the troop was not yet known;
        // centerTroopId is left as it is afterwards.
        if (centerTroopId != string.Empty)
        {
            MapNode mapCell = null;
            if (WorldMapModel.toDeclareCityTroopModels.ContainsKey(centerTroopId))
            {
                mapCell = WorldMapModel.toDeclareCityTroopModels[centerTroopId].mapCell;
            }
            else if (WorldMapModel.toDefenceCityTroopModels.ContainsKey(centerTroopId))
            {
                mapCell = WorldMapModel.toDefenceCityTroopModels[centerTroopId].mapCell;
            }
            if (mapCell != null)
            {
                CenterMap(mapCell);
            }
        }
    }

    /// <summary>
    /// 刷新所有城池名
    /// </summary>
    public void RefreshAllCityName()
    {
        if (LuaInject.HasPatch("StateMapPage", "RefreshAllCityName")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "RefreshAllCityName", new object[]{ this });
            return;
        }
        foreach (var cityProperty in cityPropertyDict.Values)
        {
            // The text key is built from the city ID; city ID 12 gives "city_name_12". The text is
            // wrapped in NGUI colour markup closed by [-].
            string cityNameTM = string.Format("city_name_{0}", cityProperty.CityId);
            cityProperty.CityName = string.Format("[f9dba2]{0}[-]", TextManager.GetText(cityNameTM));
        }

        isDisplaySoildier = false;
    }

    /// <summary>
    ///  刷新城池归属度
    /// </summary>
    public void RefreshCityBelong()
    {
        if (LuaInject.HasPatch("StateMapPage", "RefreshCityBelong")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "RefreshCityBelong", new object[]{ this });
            return;
        }
        // Counts restart at zero on each call, so they reflect only the current ownership.
        selfCityCount = 0;
        otherCityCount = 0;

        foreach (var cityProperty in cityPropertyDict.Values)
        {
            MapNode mapCell = cityProperty.MapCell;
            CityBelong cityBelong = GetCityBelong(cityProperty.CityId);

            // Enemy cities are red, own cities green, and neutral ones (CityBelong.None) white.
            TerrainCityColor cityColor = cityBelong == CityBelong.Other ? TerrainCityColor.Red :
                                         cityBelong == CityBelong.Self  ? TerrainCityColor.Green : TerrainCityColor.White;

            // Terrain colour and the capital ID are set only for nodes on city terrain; the counts
            // below include every city.
            if (mapCell.IsCityTerrain())
            {
                cityProperty.SetCityTerrain(mapCell.TerrainId, cityColor, true);
                // The capital is found by terrain, so if several nodes carry
                // TerrainId.StateCapital the last one visited wins.
                if (mapCell.TerrainId == TerrainId.StateCapital)
                {
                    stateCapitalCityId = cityProperty.CityId;
                }
            }

            if (cityBelong == CityBelong.Self)
            {
                selfCityCount++;
            }
            else if (cityBelong == CityBelong.Other)
            {
                otherCityCount++;
            }
        }
    }

    /// <summary>
    /// 是否是州城
    /// </summary>
    public bool IsStateCapital(int siteId)
    {
        if (LuaInject.HasPatch("StateMapPage", "IsStateCapital")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "IsStateCapital", new object[]{ this, siteId });
            return Convert.ToBoolean(returnValue);
        }
        // Linear scan matching on the node's site ID; the type comes from DataManager, not from
        // the marker. Returns false when no city sits on siteId.
        foreach (var cityProperty in cityPropertyDict.Values)
        {
            if (cityProperty.MapCell.siteId == siteId)
            {
                CityData cityData = DataManager.GetCityData(cityProperty.CityId);
                if (cityData.CityType == (int)CityType.Capital)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 关口
    /// </summary>
    public bool IsPass(int siteId)
    {
        if (LuaInject.HasPatch("StateMapPage", "IsPass")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "IsPass", new object[]{ this, siteId });
            return Convert.ToBoolean(returnValue);
        }
        // Same scan as IsStateCapital but tests for CityType.Pass; passDict is not consulted.
        foreach (var cityProperty in cityPropertyDict.Values)
        {
            if (cityProperty.MapCell.siteId == siteId)
            {
                CityData cityData = DataManager.GetCityData(cityProperty.CityId);
                if (cityData.CityType == (int)CityType.Pass)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public CityBelong GetCityBelong(int cityId)
    {
        if (LuaInject.HasPatch("StateMapPage", "GetCityBelong")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "GetCityBelong", new object[]{ this, cityId });
            return (CityBelong)returnValue;
        }
        // The own-realm test runs first, so a city that passes both checks counts as Self; a city
        // in neither realm is Other.
        if (WorldMapModel.IsMyRealmCity(cityId))
        {
            return CityBelong.Self;
        }
        else if (WorldMapModel.IsNeutralRealmCity(cityId))
        {
            return CityBelong.None;
        }

        return CityBelong.Other;
    }

    public BaseCell GetMapCell(int siteId, bool isLocalPos = false)
    {
        if (LuaInject.HasPatch("StateMapPage", "GetMapCell")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "GetMapCell", new object[]{ this, siteId, isLocalPos });
            return (BaseCell)returnValue;
        }
        // Indexing the static dictionary directly throws KeyNotFoundException for an unknown
        // siteId.
        var cell = GridMap.MapCellDict[siteId];
        return cell;
    }

    public StateCityProperty GetCityProperty(int siteId)
    {
        if (LuaInject.HasPatch("StateMapPage", "GetCityProperty")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "GetCityProperty", new object[]{ this, siteId });
            return (StateCityProperty)returnValue;
        }
        // Returns the first marker whose node has the given site ID, or null when none does.
        foreach (var cityProperty in cityPropertyDict.Values)
        {
            if (cityProperty.MapCell.siteId == siteId)
            {
                return cityProperty;
            }
        }
        return null;
    }

    public Vector3 GetMapCellPosition(int siteId)
    {
        if (LuaInject.HasPatch("StateMapPage", "GetMapCellPosition")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "GetMapCellPosition", new object[]{ this, siteId });
            return (Vector3)returnValue;
        }
        // siteId must belong to a city added by AddCityProperty; for any other site
        // GetCityProperty returns null and reading MapCell fails.
        var cityProperty = GetCityProperty(siteId);
        var cell = cityProperty.MapCell;

        return cell.pos;
    }

    public IEnumerator LoadResAsync(Action callback)
    {
        if (LuaInject.HasPatch("StateMapPage", "LoadResAsync")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "LoadResAsync", new object[]{ this, callback });
            yield return returnValue;
            yield break;
        }

        // Each asset is fetched from the "worldmapui" bundle only while its field is still empty,
        // so a second call skips what is already loaded.
        if (baseCellPrefab == null)
        {
            var prefab = AssetBundleManager.LoadAssetAsync("worldmapui", "BaseCell", typeof(GameObject));
            // A null request stops the whole load: later assets stay unloaded and callback is
            // never called.
            if (prefab == null) 
            { 
                Debug.Log(".............load bundle failed");
                yield break;
            }

            // Yielding the request waits until the asset has loaded before GetAsset reads it.
            yield return prefab;
            GameObject tmpGo = prefab.GetAsset<GameObject>();
            baseCellPrefab = tmpGo;
        }

        if (troopPrefab == null)
        {
            var prefab = AssetBundleManager.LoadAssetAsync("worldmapui", "MapTroop", typeof(GameObject));
            if (prefab == null) 
            { 
                Debug.Log(".............load bundle failed");
                yield break;
            }

            yield return prefab;
            GameObject tmpGo = prefab.GetAsset<GameObject>();
            troopPrefab = tmpGo;
        }

        if (troopSummaryPrefab == null)
        {
            var prefab = AssetBundleManager.LoadAssetAsync("worldmapui", "MapTroopSummary", typeof(GameObject));
            if (prefab == null) 
            { 
                Debug.Log(".............load bundle failed");
                yield break;
            }

            yield return prefab;
            GameObject tmpGo = prefab.GetAsset<GameObject>();
            troopSummaryPrefab = tmpGo;
        }

        // Gate troop prefabs load by name in the same index order as gateTroopPrefabName.
        for (int i = 0; i < gateTroopPrefabName.Length; i ++)
        {
            if (gateTroopPrefab[i] == null)
            {
                var prefab = AssetBundleManager.LoadAssetAsync("worldmapui", gateTroopPrefabName[i], typeof(GameObject));
                if (prefab == null) 
                { 
                    Debug.Log(".............load bundle failed");
                    yield break;
                }

                yield return prefab;
                GameObject tmpGo = prefab.GetAsset<GameObject>();
                gateTroopPrefab[i] = tmpGo;
            }
        }

        if (stateCityPropertyPrefab == null)
        {
            var prefab = AssetBundleManager.LoadAssetAsync("worldmapui", "StateCityProperty", typeof(GameObject));
            if (prefab == null) 
            { 
                Debug.Log(".............load bundle failed");
                yield break;
            }

            yield return prefab;
            GameObject tmpGo = prefab.GetAsset<GameObject>();
            stateCityPropertyPrefab = tmpGo;
        }

        if (cloud == null)
        {
            var prefab = AssetBundleManager.LoadAssetAsync("worldmapui", "Cloud", typeof(GameObject));
            if (prefab == null) 
            { 
                Debug.Log(".............load bundle failed");
                yield break;
            }

            yield return prefab;
            GameObject tmpGo = prefab.GetAsset<GameObject>();
            cloud = tmpGo;
        }

        // Reached only once every asset above is present.
        if (callback != null)
        {
            callback();
        }
    }

    public Vector3 CloudPos
    {
        get
        {
            if (LuaInject.HasPatch("StateMapPage", "CloudPos")) {
                object returnValue = LuaInject.CallPatch("StateMapPage", "CloudPos", new object[]{ this });
                return (Vector3)returnValue;
            }
            // Coin flip between a node in the first column and a node in the first row.
            if (UnityEngine.Random.Range(0, 2) == 0)
            {
                // Row index drawn from the first 70 percent of MapHeight; with MapHeight 20,
                // Range(0, 14) gives 0 to 13, as the integer upper bound is exclusive.
                int rd = UnityEngine.Random.Range(0, (int)(gridMap.MapHeight * 0.7));
                // An index past the grid's last row leaves cloudPos at its previous value, which
                // is then returned.
                if (rd <= GridMap.MapCellModels.GetUpperBound(0))
                {
                    cloudPos = GridMap.MapCellModels[rd, 0].pos;
                }
            }
            else
            {
                int rd = UnityEngine.Random.Range(0, (int)(gridMap.MapWidth * 0.7));
                if (rd <= GridMap.MapCellModels.GetUpperBound(1))
                {
                    cloudPos = GridMap.MapCellModels[0, rd].pos;
                }
            }
            return cloudPos;
        }
    }

    public void InitRandomCloud(int num)
    {
        if (LuaInject.HasPatch("StateMapPage", "InitRandomCloud")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "InitRandomCloud", new object[]{ this, num });
            return;
        }


        // Four passes, one per quadrant, each placing num / 4 clouds; the integer division means
        // num 10 places 2 per quadrant, 8 in all.
        for (int j = 0; j < 4; j++)
        {
            for (int i = 0; i < num / 4; i++)
            {
                int row, column;

                switch (j)
                {
                    case 0:
                        // Quadrant 0 takes rows and columns from 10 to 50 percent of the map;
                        // MapHeight 40 gives rows 4 to 19. Cases 1 to 3 move rows, columns or both
                        // to 50 to 90 percent, keeping clouds off the outer 10 percent.
                        row = UnityEngine.Random.Range((int)(gridMap.MapHeight * 0.1), (int)(gridMap.MapHeight * 0.5));
                        column = UnityEngine.Random.Range((int)(gridMap.MapWidth * 0.1), (int)(gridMap.MapWidth * 0.5));
                        break;
                    case 1:
                        row = UnityEngine.Random.Range((int)(gridMap.MapHeight * 0.5), (int)(gridMap.MapHeight * 0.9));
                        column = UnityEngine.Random.Range((int)(gridMap.MapWidth * 0.1), (int)(gridMap.MapWidth * 0.5));
                        break;
                    case 2:
                        row = UnityEngine.Random.Range((int)(gridMap.MapHeight * 0.1), (int)(gridMap.MapHeight * 0.5));
                        column = UnityEngine.Random.Range((int)(gridMap.MapWidth * 0.5), (int)(gridMap.MapWidth * 0.9));
                        break;
                    case 3:
                        row = UnityEngine.Random.Range((int)(gridMap.MapHeight * 0.5), (int)(gridMap.MapHeight * 0.9));
                        column = UnityEngine.Random.Range((int)(gridMap.MapWidth * 0.5), (int)(gridMap.MapWidth * 0.9));
                        break;

                    default:
                        row = UnityEngine.Random.Range((int)(gridMap.MapHeight * 0.1), (int)(gridMap.MapHeight * 0.9));
                        column = UnityEngine.Random.Range((int)(gridMap.MapWidth * 0.1), (int)(gridMap.MapWidth * 0.9));
                        break;
                }
                // The chosen node's position becomes the cloud's local position.
                RandomCloud(GridMap.MapCellModels[row, column].pos);
            }
        }
    }

    public void RandomCloud(Vector3 pos)
    {
        if (LuaInject.HasPatch("StateMapPage", "RandomCloud")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "RandomCloud", new object[]{ this, pos });
            return;
        }
        // cloud must already be loaded by LoadResAsync; each cloud becomes a child of
        // cloudRootNext, whose scale follows the map in SetTempVec.
        var cloudGo = NGUITools.AddChild(cloudRootNext.gameObject, cloud);
        cloudGo.transform.localPosition = pos;
        var cloudScript = cloudGo.GetComponent<CloudItem>();
        cloudScript.Init();
    }

    public Vector3 OldVec
    { //我们用一个oldVec记录上次地图刷新的坐标, 防止频繁的刷新
        set
        {
            if (LuaInject.HasPatch("StateMapPage", "OldVec")) {
                object returnValue = LuaInject.CallPatch("StateMapPage", "OldVec", new object[]{ this, value });
                return;
            }
            // Unity's Vector3 == treats nearly equal vectors as equal, so tiny scale changes are
            // not stored.
            if(this.oldVec==value)
            {
                return;
            }
            oldVec = value;
        }
        get
        {
            if (LuaInject.HasPatch("StateMapPage", "OldVec")) {
                object returnValue = LuaInject.CallPatch("StateMapPage", "OldVec", new object[]{ this });
                return (Vector3)returnValue;
            }
            return oldVec;
        }
    }


    public void SetTempVec(Vector3 newVec)
    {
        if (LuaInject.HasPatch("StateMapPage", "SetTempVec")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "SetTempVec", new object[]{ this, newVec });
            return;
        }
        // Nothing happens while the scale matches the last stored value, so the roots are rescaled
        // only on frames where the zoom changes.
        if (this.OldVec == newVec)
        {
            return;
        }
        // cloudRoot gets the inverse of the map scale and cloudRootNext the scale itself; at scale
        // 0.6, cloudRoot becomes about 1.667 and cloudRootNext 0.6, with z fixed at 1 for
        // cloudRoot.
        Vector3 reScale = new Vector3(1 / MapScaleHelper.localScale.x, 1 / MapScaleHelper.localScale.y, 1);

        cloudRoot.localScale = reScale;
        cloudRootNext.localScale = MapScaleHelper.localScale;

        // Storing the scale last makes later frames skip until it changes again.
        OldVec = newVec;
    }

    /// <summary>
    /// 更新.
    /// </summary>
    public void Update()
    {
        if (LuaInject.HasPatch("StateMapPage", "Update")) {
            object returnValue = LuaInject.CallPatch("StateMapPage", "Update", new object[]{ this });
            return;
        }
        // Polls the helper's scale every frame; SetTempVec does work only when it differs from
        // oldVec.
        SetTempVec(MapScaleHelper.localScale);
    }
}
