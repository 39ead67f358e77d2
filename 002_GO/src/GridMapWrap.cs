/*
 * Exposes GridMap to Lua scripts through ToLua. Register builds one Lua class table whose keys map
 * to the static callbacks below. Each callback reads its arguments off the Lua stack, forwards
 * them to GridMap, pushes any result and returns how many values it pushed. Method callbacks take
 * the GridMap in slot 1 as self. LuaGetMapPos and the accessors for static members ignore slot 1
 * and act on state shared by every GridMap. Each callback wraps its body in try/catch and turns a
 * C# exception into a Lua error, so no exception crosses back into the Lua runtime.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback is static and works only through the Lua stack handed
/// in, so creating an instance gives nothing beyond access to Register.
/// </summary>
public class GridMapWrap
{
    public GridMapWrap()
    {
    }

    /// <summary>
    /// Must run once while the Lua state is being set up, before any script touches GridMap; a
    /// script that runs earlier finds no GridMap table. Every string passed here becomes the exact
    /// key scripts use, so renaming one breaks every script that uses the old key.
    /// </summary>
    public static void Register(LuaState L)
    {
    	// Naming MonoBehaviour as the base type lets Lua lookups that miss on GridMap fall through
    	// to the base class table, which must be registered for that to work. Every RegFunction,
    	// RegVar and RegConstant after this line lands in the GridMap table until EndClass closes
    	// it.
    	L.BeginClass(typeof(GridMap), typeof(UnityEngine.MonoBehaviour), "GridMap");
    	// Each RegFunction pairs a Lua key with a callback of the same name further down; the key
    	// and the C# method name are separate, so the two can drift apart without a compile error.
    	L.RegFunction("AddScaleParticles", AddScaleParticles);
    	L.RegFunction("Start", Start);
    	L.RegFunction("AddDragEvent", AddDragEvent);
		// This one binds to a static GridMap method, so scripts must call it with a dot:
		// GridMap.LuaGetMapPos(3, 4) passes exactly the two values its count check expects, while
		// a colon call adds self and fails that check.
		L.RegFunction("LuaGetMapPos", LuaGetMapPos);
		L.RegFunction("Init", Init);
    	L.RegFunction("Show", Show);
    	L.RegFunction("Hide", Hide);
    	L.RegFunction("CreateMap", CreateMap);
    	L.RegFunction("CreateFourAngleBaseCell", CreateFourAngleBaseCell);
    	L.RegFunction("CreateAngleBaseCell", CreateAngleBaseCell);
    	L.RegFunction("CollectEdgePass", CollectEdgePass);
    	L.RegFunction("CollectEdgeRiver", CollectEdgeRiver);
    	L.RegFunction("AddStateSwitcher", AddStateSwitcher);
    	L.RegFunction("AdjustMap", AdjustMap);
    	L.RegFunction("CreateBaseCellQueue", CreateBaseCellQueue);
    	L.RegFunction("CreatePathCellQueue", CreatePathCellQueue);
    	L.RegFunction("AddMapCellItem", AddMapCellItem);
    	L.RegFunction("AddPathCellItem", AddPathCellItem);
    	L.RegFunction("AddPathArrowCellItem", AddPathArrowCellItem);
    	L.RegFunction("AddRiverVFXCellItem", AddRiverVFXCellItem);
    	L.RegFunction("GetDecoMapCellItem", GetDecoMapCellItem);
    	L.RegFunction("DeleteMapCellItem", DeleteMapCellItem);
    	L.RegFunction("GetPathCellItem", GetPathCellItem);
    	L.RegFunction("DeletePathCellItem", DeletePathCellItem);
    	L.RegFunction("GetPathArrowCellItem", GetPathArrowCellItem);
    	L.RegFunction("DeletePathArrowCellItem", DeletePathArrowCellItem);
    	L.RegFunction("GetRiverVFXCellItem", GetRiverVFXCellItem);
    	L.RegFunction("DeleteRiverVFXCellItem", DeleteRiverVFXCellItem);
    	L.RegFunction("CheckCellType", CheckCellType);
    	L.RegFunction("GetRoadFlag", GetRoadFlag);
    	L.RegFunction("GetRoadType", GetRoadType);
    	L.RegFunction("GetRiverFlag", GetRiverFlag);
    	L.RegFunction("GetAroundType", GetAroundType);
    	L.RegFunction("GetCell", GetCell);
    	L.RegFunction("ShowPath", ShowPath);
    	L.RegFunction("RefreshGridMap", RefreshGridMap);
    	L.RegFunction("InitBlock", InitBlock);
    	L.RegFunction("OnClipMove", OnClipMove);
    	L.RegFunction("RefreshWall", RefreshWall);
    	L.RegFunction("UpdateAnglePos", UpdateAnglePos);
    	L.RegFunction("SplitGridMapToBlock", SplitGridMapToBlock);
    	L.RegFunction("InitBlockParam", InitBlockParam);
    	L.RegFunction("OnPress", OnPress);
    	L.RegFunction("OnDrag", OnDrag);
    	L.RegFunction("OnScale", OnScale);
    	L.RegFunction("ScaleMap", ScaleMap);
    	L.RegFunction("ApplyMapScale", ApplyMapScale);
    	L.RegFunction("GroundPanelScale", GroundPanelScale);
    	L.RegFunction("TroopPanelScale", TroopPanelScale);
    	L.RegFunction("ScaleParticles", ScaleParticles);
    	L.RegFunction("UpdateMapScalePos", UpdateMapScalePos);
    	// Registering Update and OnDestroy lets a script run them on demand; each call here runs
    	// the method once and nothing in this wrapper repeats it or schedules it.
    	L.RegFunction("Update", Update);
    	L.RegFunction("OnDestroy", OnDestroy);
    	// Lua consults __eq when a script compares two GridMap userdata with ==, so the comparison
    	// runs through op_Equality below and not by raw reference.
    	L.RegFunction("__eq", op_Equality);
    	// Gives tostring(map) in Lua a readable value through ToLua's shared formatter instead of
    	// a bare userdata address.
    	L.RegFunction("__tostring", ToLua.op_ToString);
    	// RegVar pairs a getter with a setter; passing null as the setter, as done near the end,
    	// makes the field read-only from Lua. gridMapType and the three path colours are static on
    	// GridMap, so writing them from any instance changes them for all.
    	L.RegVar("gridMapType", get_gridMapType, set_gridMapType);
    	L.RegVar("Path_Blue_Color", get_Path_Blue_Color, set_Path_Blue_Color);
    	L.RegVar("Path_Yellow_Color", get_Path_Yellow_Color, set_Path_Yellow_Color);
    	L.RegVar("Path_Red_Color", get_Path_Red_Color, set_Path_Red_Color);
    	// Constants are pushed once at registration as Lua numbers. Lua reads these literals from
    	// the wrapper, not from GridMap at run time, so if GridMap's own values change, the
    	// literals here must be changed to match.
    	L.RegConstant("BASE_CELL_COUNT", 300.0);
    	L.RegConstant("MAP_SCALE_MIN", 0.5);
    	// The long tail comes from a single-precision value widened to double; a script that tests
    	// mapScale == 1.2 against a Lua literal will not match this constant exactly, so compare
    	// with a tolerance or against the constant itself.
    	L.RegConstant("MAP_SCALE_MAX", 1.2000000476837158);
    	// Same widening as above: the double here is not equal to a Lua literal 0.4, so scripts
    	// should compare against GridMap.MAP_SCALE_HIDE_DECO and not retype the number.
    	L.RegConstant("MAP_SCALE_HIDE_DECO", 0.4000000059604645);
    	// From here the scene references, panels and layout values are per-instance fields: their
    	// getters and setters read the GridMap from slot 1, so a script must index a real map
    	// object, not the GridMap class table.
    	L.RegVar("mainCellRoot", get_mainCellRoot, set_mainCellRoot);
    	L.RegVar("pathRoot", get_pathRoot, set_pathRoot);
    	L.RegVar("riverRoot", get_riverRoot, set_riverRoot);
    	L.RegVar("terrainRecycleRoot", get_terrainRecycleRoot, set_terrainRecycleRoot);
    	L.RegVar("mapGround", get_mapGround, set_mapGround);
    	L.RegVar("mapScaleHelper", get_mapScaleHelper, set_mapScaleHelper);
    	L.RegVar("mapScaleHelper2", get_mapScaleHelper2, set_mapScaleHelper2);
    	L.RegVar("mapEventListener", get_mapEventListener, set_mapEventListener);
    	L.RegVar("screenDragScrollView", get_screenDragScrollView, set_screenDragScrollView);
    	L.RegVar("groundPanel", get_groundPanel, set_groundPanel);
    	L.RegVar("groundPanelHelper", get_groundPanelHelper, set_groundPanelHelper);
    	L.RegVar("troopPanel", get_troopPanel, set_troopPanel);
    	L.RegVar("troopPanelHelper", get_troopPanelHelper, set_troopPanelHelper);
    	L.RegVar("eventListenerList", get_eventListenerList, set_eventListenerList);
    	L.RegVar("dragScrollViewList", get_dragScrollViewList, set_dragScrollViewList);
    	L.RegVar("mapScrollView", get_mapScrollView, set_mapScrollView);
    	L.RegVar("mapScale", get_mapScale, set_mapScale);
    	// Getters for collections push the live field object, so a script that adds to or removes
    	// from mainGridBlocks acts on the list GridMap itself holds.
    	L.RegVar("mainGridBlocks", get_mainGridBlocks, set_mainGridBlocks);
    	L.RegVar("mapHeight", get_mapHeight, set_mapHeight);
    	L.RegVar("mapWidth", get_mapWidth, set_mapWidth);
    	L.RegVar("directionFlag", get_directionFlag, set_directionFlag);
    	L.RegVar("mark", get_mark, set_mark);
    	L.RegVar("minStep", get_minStep, set_minStep);
    	L.RegVar("mapId", get_mapId, set_mapId);
    	// mapCellModels through scaleParticles are static on GridMap: one copy serves every map,
    	// so a script replacing any of them affects every GridMap at once.
    	L.RegVar("mapCellModels", get_mapCellModels, set_mapCellModels);
    	L.RegVar("mapCellDict", get_mapCellDict, set_mapCellDict);
    	L.RegVar("mapEdgeRiverCells", get_mapEdgeRiverCells, set_mapEdgeRiverCells);
    	L.RegVar("edgePassDict", get_edgePassDict, set_edgePassDict);
    	L.RegVar("edgeRiverDict", get_edgeRiverDict, set_edgeRiverDict);
    	// The four recycled queues are the free pools behind the Add, Get and Delete calls;
    	// replacing a queue from Lua drops every pooled item the old queue held from the map's
    	// reach.
    	L.RegVar("recycledMapCellItemQueue", get_recycledMapCellItemQueue, set_recycledMapCellItemQueue);
    	L.RegVar("recycledPathCellItemQueue", get_recycledPathCellItemQueue, set_recycledPathCellItemQueue);
    	L.RegVar("recycledPathArrowItemQueue", get_recycledPathArrowItemQueue, set_recycledPathArrowItemQueue);
    	L.RegVar("recycledRiverVFXCellItemQueue", get_recycledRiverVFXCellItemQueue, set_recycledRiverVFXCellItemQueue);
    	L.RegVar("scaleParticlesExceptGO", get_scaleParticlesExceptGO, set_scaleParticlesExceptGO);
    	L.RegVar("scaleParticles", get_scaleParticles, set_scaleParticles);
    	L.RegVar("baseCellPrefab", get_baseCellPrefab, set_baseCellPrefab);
    	L.RegVar("pathCellPrefab", get_pathCellPrefab, set_pathCellPrefab);
    	L.RegVar("pathArrowPrefab", get_pathArrowPrefab, set_pathArrowPrefab);
    	L.RegVar("stateSwitcherPrefab", get_stateSwitcherPrefab, set_stateSwitcherPrefab);
    	L.RegVar("riverVFXPrefab", get_riverVFXPrefab, set_riverVFXPrefab);
    	L.RegVar("fourAngleBaseCell", get_fourAngleBaseCell, set_fourAngleBaseCell);
    	// p1 to p4 are Vector3 values; a script reading one gets a Vector3 value, and changing its
    	// components does not write back unless the whole value is assigned again through the
    	// setter.
    	L.RegVar("p1", get_p1, set_p1);
    	L.RegVar("p2", get_p2, set_p2);
    	L.RegVar("p3", get_p3, set_p3);
    	L.RegVar("p4", get_p4, set_p4);
    	L.RegVar("panelRectForTerrain", get_panelRectForTerrain, set_panelRectForTerrain);
    	L.RegVar("panelRectForGround", get_panelRectForGround, set_panelRectForGround);
    	// Both block constants are fixed literals here, like the scale constants above, and do not
    	// follow blockWidth or blockHeight, which stay writable static fields.
    	L.RegConstant("Base_Block_Cell_Count", 3.0);
    	L.RegConstant("Big_Block_Base_Block_Count", 3.0);
    	L.RegVar("blockWidth", get_blockWidth, set_blockWidth);
    	L.RegVar("blockHeight", get_blockHeight, set_blockHeight);
    	L.RegVar("blockWidthCount", get_blockWidthCount, set_blockWidthCount);
    	L.RegVar("blockHeightCount", get_blockHeightCount, set_blockHeightCount);
    	// isPress and posArray are arrays; assigning them replaces the whole array through the
    	// setters below, which convert a Lua table into a new C# array.
    	L.RegVar("isPress", get_isPress, set_isPress);
    	L.RegVar("posArray", get_posArray, set_posArray);
    	L.RegVar("lastDis", get_lastDis, set_lastDis);
    	L.RegVar("mapScrollViewPos", get_mapScrollViewPos, set_mapScrollViewPos);
    	L.RegVar("startScale", get_startScale, set_startScale);
    	L.RegVar("needSaveFingerState", get_needSaveFingerState, set_needSaveFingerState);
    	// These capitalised keys register a getter only, so a script that assigns to one of them
    	// gets a Lua error instead of a silent write; the lower-case twins above stay writable.
    	L.RegVar("DragScrollViewList", get_DragScrollViewList, null);
    	L.RegVar("EventListenerList", get_EventListenerList, null);
    	L.RegVar("MapCellDict", get_MapCellDict, null);
    	L.RegVar("EdgeRiverDict", get_EdgeRiverDict, null);
    	L.RegVar("MapCellModels", get_MapCellModels, null);
    	L.RegVar("MapHeight", get_MapHeight, null);
    	L.RegVar("MapWidth", get_MapWidth, null);
    	// Closes the class table; any Reg call after this would go to whatever class is open next,
    	// not to GridMap.
    	L.EndClass();
    }

	/// <summary>
	/// The attribute marks the callback as callable from native code, which ahead-of-time compiled
	/// builds need to create a function pointer for a static method; dropping it can break the
	/// binding on such platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddScaleParticles(IntPtr L)
	{
		// The try covers argument checks too, so a wrong argument type thrown by a Check call
		// reaches the same handler as an exception from GridMap.
		try
		{
			// The count includes self: map:AddScaleParticles(p, true) puts three values on the
			// stack; two or four values fail here before anything runs.
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			ScaleParticles arg0 = (ScaleParticles)ToLua.CheckObject<ScaleParticles>(L, 2);
			// luaL_checkboolean raises a Lua error unless slot 3 holds a boolean.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.AddScaleParticles(arg0, arg1);
			// Zero tells Lua the call produced no results, so a script that assigns the call's
			// result gets nil.
			return 0;
		}
		catch(Exception e)
		{
			// Converts the C# exception into a Lua error raised at the script's call site, so a
			// script can trap it with pcall; the returned count is only there to satisfy the
			// signature.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only self is accepted: map:Start() pushes one value, and passing any extra argument
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddDragEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.AddDragEvent();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaGetMapPos(IntPtr L)
	{
		try
		{
			// No self here, because the target method is static: the two stack slots are the two
			// coordinates.
			ToLua.CheckArgsCount(L, 2);
			// Lua numbers are doubles, and the cast truncates toward zero: 2.9 becomes 2 and -0.5
			// becomes 0, so a fractional coordinate from a script silently lands on a lower whole
			// cell index.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 o = GridMap.LuaGetMapPos(arg0, arg1);
			ToLua.Push(L, o);
			// One result: the Vector3 pushed above is what the script receives.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Six values: self plus the node grid, three integers and the map type;
			// map:Init(nodes, 10, 12, 3, t) passes exactly that.
			ToLua.CheckArgsCount(L, 6);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The node grid must be a C# MapNode[,] already held by Lua; a plain Lua table is not
			// converted and fails this check.
			MapNode[,] arg0 = (MapNode[,])ToLua.CheckObject(L, 2, typeof(MapNode[,]));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			// The map type is checked as a boxed GridMapType, so the script must pass the enum
			// value ToLua exposes, not a bare number.
			GridMapType arg4 = (GridMapType)ToLua.CheckObject(L, 6, typeof(GridMapType));
			obj.Init(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.Show();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.Hide();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The script passes the same kind of MapNode[,] that Init takes; the wrapper does no
			// other validation before handing it on.
			MapNode[,] arg0 = (MapNode[,])ToLua.CheckObject(L, 2, typeof(MapNode[,]));
			obj.CreateMap(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateFourAngleBaseCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.CreateFourAngleBaseCell();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateAngleBaseCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// CheckObject<MapNode> raises a Lua error unless slot 2 holds a MapNode.
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.CreateAngleBaseCell(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectEdgePass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The integer is truncated from the Lua number as with the other integer arguments, so
			// 4.7 arrives as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			MapNode arg1 = (MapNode)ToLua.CheckObject<MapNode>(L, 3);
			obj.CollectEdgePass(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CollectEdgeRiver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Same argument layout as CollectEdgePass: self, an integer, then a MapNode; the count
			// check makes the MapNode required.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			MapNode arg1 = (MapNode)ToLua.CheckObject<MapNode>(L, 3);
			obj.CollectEdgeRiver(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddStateSwitcher(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.AddStateSwitcher();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AdjustMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.AdjustMap();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBaseCellQueue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.CreateBaseCellQueue();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePathCellQueue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.CreatePathCellQueue();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMapCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The BaseCell is pushed as a userdata the script can keep and later hand back to
			// DeleteMapCellItem.
			BaseCell o = obj.AddMapCellItem();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPathCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			BaseCell o = obj.AddPathCellItem();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPathArrowCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			PathArrow o = obj.AddPathArrowCellItem();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddRiverVFXCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			UnityEngine.GameObject o = obj.AddRiverVFXCellItem();
			// GameObject is pushed with PushSealed, the ToLua call for types that cannot have
			// subclasses at run time, so the push does not look up a derived class type.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDecoMapCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Three values: self, an integer truncated like the others, and a required boolean;
			// omitting the boolean fails the count check, not the boolean check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			BaseCell o = obj.GetDecoMapCellItem(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteMapCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The item to release must be a BaseCell userdata; passing nil or another type raises
			// a Lua error before DeleteMapCellItem runs.
			BaseCell arg0 = (BaseCell)ToLua.CheckObject<BaseCell>(L, 2);
			obj.DeleteMapCellItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPathCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Takes only self; the pushed BaseCell is the single result.
			BaseCell o = obj.GetPathCellItem();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeletePathCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			BaseCell arg0 = (BaseCell)ToLua.CheckObject<BaseCell>(L, 2);
			obj.DeletePathCellItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPathArrowCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			PathArrow o = obj.GetPathArrowCellItem();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeletePathArrowCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Arrow items are typed PathArrow, not BaseCell, so a path cell passed here fails the
			// type check.
			PathArrow arg0 = (PathArrow)ToLua.CheckObject<PathArrow>(L, 2);
			obj.DeletePathArrowCellItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRiverVFXCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// River effect items are plain GameObjects, pushed the same way as in
			// AddRiverVFXCellItem.
			UnityEngine.GameObject o = obj.GetRiverVFXCellItem();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteRiverVFXCellItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The GameObject check uses the type overload of CheckObject; an object of any other
			// type raises a Lua error here.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.DeleteRiverVFXCellItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckCellType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Both coordinates are truncated toward zero before CheckCellType sees them.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.CheckCellType(arg0, arg1);
			// The C# bool becomes a Lua boolean, so the script can use the result directly in an
			// if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoadFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Nothing is pushed and zero is returned, so from Lua this call yields no values and a
			// script reading its result gets nil.
			obj.GetRoadFlag(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRoadType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The RoadType is pushed through ToLua, so the script receives the enum value as ToLua
			// exposes it, not a raw number.
			RoadType o = obj.GetRoadType();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRiverFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// As with GetRoadFlag, zero results are returned and a script reading the call's value
			// gets nil.
			obj.GetRiverFlag(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAroundType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.GetAroundType(arg0, arg1);
			// The int result is pushed as a Lua integer, one result.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// One integer key after self; a fractional key is truncated, so 12.9 looks up 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			BaseCell o = obj.GetCell(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The boolean is required; passing nil fails luaL_checkboolean instead of being
			// treated as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowPath(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshGridMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.RefreshGridMap();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Slot 2 must be an NGUI UIScrollView; CheckObject<UIScrollView> raises a Lua error
			// otherwise.
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.InitBlock(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClipMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Takes the UIPanel as its single argument, matching the form of an NGUI clip-move
			// callback, so a script can forward such an event here.
			UIPanel arg0 = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.OnClipMove(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshWall(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.RefreshWall();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateAnglePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.UpdateAnglePos();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SplitGridMapToBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The MapNode is required and type-checked before SplitGridMapToBlock runs.
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.SplitGridMapToBlock(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitBlockParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.InitBlockParam();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Three values after the count check: self, the pressed GameObject and the pressed
			// state as a boolean.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.OnPress(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// ToVector2 reads slot 3 without the type check that the Check calls make, so a script
			// must pass a real Vector2 as the drag delta.
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			obj.OnDrag(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// The number is narrowed from double to float, so very small differences in the scale
			// factor are lost.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OnScale(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScaleMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// ScaleMap and the other scale steps below each take only self; calling them from Lua
			// runs each step on its own, in whatever order the script chooses.
			obj.ScaleMap();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyMapScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Only self is read; the scale applied is whatever the map already holds, which
			// scripts can set through the mapScale setter first.
			obj.ApplyMapScale();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GroundPanelScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.GroundPanelScale();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TroopPanelScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.TroopPanelScale();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScaleParticles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.ScaleParticles();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateMapScalePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			obj.UpdateMapScalePos();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Runs one Update immediately on each call.
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GridMap obj = (GridMap)ToLua.CheckObject<GridMap>(L, 1);
			// Runs the method directly; the GridMap object is not destroyed by this call.
			obj.OnDestroy();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, and the casts throw for anything that is not a
			// UnityEngine.Object, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's own == on UnityEngine.Object, which also treats a destroyed object as
			// equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gridMapType(IntPtr L)
	{
		try
		{
			// Static getters never read the stack; Lua calls them with the indexed object in slot
			// 1, and they ignore it.
			ToLua.Push(L, GridMap.gridMapType);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Path_Blue_Color(IntPtr L)
	{
		try
		{
			// Colours are pushed as Color values; changing a component in Lua does not affect
			// GridMap unless the whole colour is assigned back.
			ToLua.Push(L, GridMap.Path_Blue_Color);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Path_Yellow_Color(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GridMap.Path_Yellow_Color);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Path_Red_Color(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GridMap.Path_Red_Color);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainCellRoot(IntPtr L)
	{
		// Declared outside the try so the catch can see whether the object was read before the
		// failure.
		object o = null;

		try
		{
			// Slot 1 is the userdata the script indexed; here it is fetched without a type check.
			o = ToLua.ToObject(L, 1);
			// A non-GridMap value throws InvalidCastException here, while a null value passes the
			// cast and throws on the field read below; both land in the catch.
			GridMap obj = (GridMap)o;
			UnityEngine.Transform ret = obj.mainCellRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passing o lets the handler tell the cases apart: if o is still null, the script
			// indexed a nil or destroyed map and gets the nil-index message; otherwise the real
			// exception is reported.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainCellRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform ret = obj.pathRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_riverRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform ret = obj.riverRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riverRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_terrainRecycleRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform ret = obj.terrainRecycleRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainRecycleRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapGround(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			MapGround ret = obj.mapGround;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapGround on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapScaleHelper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform ret = obj.mapScaleHelper;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScaleHelper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapScaleHelper2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform ret = obj.mapScaleHelper2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScaleHelper2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapEventListener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIEventListener ret = obj.mapEventListener;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapEventListener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_screenDragScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIDragScrollView ret = obj.screenDragScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index screenDragScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_groundPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIPanel ret = obj.groundPanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index groundPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_groundPanelHelper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform ret = obj.groundPanelHelper;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index groundPanelHelper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIPanel ret = obj.troopPanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopPanelHelper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform ret = obj.troopPanelHelper;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopPanelHelper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_eventListenerList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			System.Collections.Generic.List<UIEventListener> ret = obj.eventListenerList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventListenerList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragScrollViewList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			System.Collections.Generic.List<UIDragScrollView> ret = obj.dragScrollViewList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragScrollViewList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIScrollView ret = obj.mapScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			float ret = obj.mapScale;
			// The float field is pushed as a Lua number, widened to double, so a script may see
			// trailing digits it never wrote.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainGridBlocks(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// The list is pushed with PushSealed, so the script holds the same List object GridMap
			// holds and any change it makes is seen by the map.
			System.Collections.Generic.List<MapTerrainBlock> ret = obj.mainGridBlocks;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainGridBlocks on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			int ret = obj.mapHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			int ret = obj.mapWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_directionFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// The array is pushed through ToLua.Push for int[]; the script should go through the
			// setter to replace the array.
			int[] ret = obj.directionFlag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index directionFlag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// A two-dimensional int array; scripts index it through ToLua's array wrapper, not as
			// a plain Lua table.
			int[,] ret = obj.mark;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mark on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			int ret = obj.minStep;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			int ret = obj.mapId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapCellModels(IntPtr L)
	{
		try
		{
			// Static, like the other members down to scaleParticles: no instance is read, so even
			// indexing through a nil-free class table works.
			ToLua.Push(L, GridMap.mapCellModels);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapCellDict(IntPtr L)
	{
		try
		{
			// The dictionary is pushed as the live object; removing keys from Lua removes them
			// from the shared map.
			ToLua.PushSealed(L, GridMap.mapCellDict);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapEdgeRiverCells(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, GridMap.mapEdgeRiverCells);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_edgePassDict(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, GridMap.edgePassDict);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_edgeRiverDict(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, GridMap.edgeRiverDict);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recycledMapCellItemQueue(IntPtr L)
	{
		try
		{
			// The queues go through PushObject, which wraps them as ordinary ToLua object
			// userdata.
			ToLua.PushObject(L, GridMap.recycledMapCellItemQueue);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recycledPathCellItemQueue(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GridMap.recycledPathCellItemQueue);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recycledPathArrowItemQueue(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GridMap.recycledPathArrowItemQueue);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recycledRiverVFXCellItemQueue(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GridMap.recycledRiverVFXCellItemQueue);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scaleParticlesExceptGO(IntPtr L)
	{
		try
		{
			// Both particle lists are static and shared, so a script that clears one affects every
			// GridMap.
			ToLua.PushSealed(L, GridMap.scaleParticlesExceptGO);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scaleParticles(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, GridMap.scaleParticles);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseCellPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject ret = obj.baseCellPrefab;
			// The prefab GameObject is pushed with PushSealed, like the other GameObject values in
			// this file.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseCellPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathCellPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject ret = obj.pathCellPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathCellPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathArrowPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject ret = obj.pathArrowPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathArrowPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateSwitcherPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject ret = obj.stateSwitcherPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateSwitcherPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_riverVFXPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject ret = obj.riverVFXPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riverVFXPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fourAngleBaseCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Another live list pushed without conversion; additions from Lua show up in GridMap
			// immediately.
			System.Collections.Generic.List<BaseCell> ret = obj.fourAngleBaseCell;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fourAngleBaseCell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_p1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Vector3 ret = obj.p1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index p1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_p2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Vector3 ret = obj.p2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index p2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_p3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Vector3 ret = obj.p3;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index p3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_p4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Vector3 ret = obj.p4;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index p4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelRectForTerrain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Rect ret = obj.panelRectForTerrain;
			// Rect is a struct pushed with PushValue, so the script receives a value and must
			// assign it back to change the field.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelRectForTerrain on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelRectForGround(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Rect ret = obj.panelRectForGround;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelRectForGround on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockWidth(IntPtr L)
	{
		try
		{
			// blockWidth and its three siblings are static ints; one value serves every map.
			LuaDLL.lua_pushinteger(L, GridMap.blockWidth);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockHeight(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GridMap.blockHeight);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockWidthCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GridMap.blockWidthCount);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blockHeightCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GridMap.blockHeightCount);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Pushed through ToLua.Push for bool[]; to replace the array a script goes through
			// set_isPress.
			bool[] ret = obj.isPress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_posArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// An array of Vector2 values; replacing it goes through set_posArray, which builds a
			// new array.
			UnityEngine.Vector2[] ret = obj.posArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index posArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			float ret = obj.lastDis;
			// A float widened to double on the way out, as with mapScale.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastDis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapScrollViewPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Vector3 ret = obj.mapScrollViewPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScrollViewPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Same float-to-double widening as lastDis.
			float ret = obj.startScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needSaveFingerState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// The bool becomes a Lua boolean, one result.
			bool ret = obj.needSaveFingerState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needSaveFingerState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DragScrollViewList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Reads the capitalised property, which has no Lua setter; scripts can still mutate
			// the returned list itself.
			System.Collections.Generic.List<UIDragScrollView> ret = obj.DragScrollViewList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DragScrollViewList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventListenerList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			System.Collections.Generic.List<UIEventListener> ret = obj.EventListenerList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventListenerList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapCellDict(IntPtr L)
	{
		try
		{
			// Static and read-only from Lua; the dictionary itself stays mutable through the
			// pushed reference.
			ToLua.PushSealed(L, GridMap.MapCellDict);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EdgeRiverDict(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, GridMap.EdgeRiverDict);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapCellModels(IntPtr L)
	{
		try
		{
			ToLua.Push(L, GridMap.MapCellModels);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Reads a property, not the mapHeight field directly; the two are registered under
			// separate keys and may differ.
			int ret = obj.MapHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			int ret = obj.MapWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gridMapType(IntPtr L)
	{
		try
		{
			// Static setters read the new value from slot 2, because slot 1 holds the object or
			// class table that was indexed, which is ignored.
			GridMapType arg0 = (GridMapType)ToLua.CheckObject(L, 2, typeof(GridMapType));
			GridMap.gridMapType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Path_Blue_Color(IntPtr L)
	{
		try
		{
			// ToColor reads slot 2 without the type check the Check calls make, so the script must
			// pass a real Color.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			GridMap.Path_Blue_Color = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Path_Yellow_Color(IntPtr L)
	{
		try
		{
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			GridMap.Path_Yellow_Color = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Path_Red_Color(IntPtr L)
	{
		try
		{
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			GridMap.Path_Red_Color = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainCellRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Instance setters read self from slot 1 and the new value from slot 2;
			// CheckObject<Transform> raises a Lua error for any other value type.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.mainCellRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainCellRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.pathRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_riverRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.riverRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riverRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_terrainRecycleRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.terrainRecycleRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainRecycleRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapGround(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			MapGround arg0 = (MapGround)ToLua.CheckObject<MapGround>(L, 2);
			obj.mapGround = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapGround on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapScaleHelper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.mapScaleHelper = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScaleHelper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapScaleHelper2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.mapScaleHelper2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScaleHelper2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapEventListener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIEventListener arg0 = (UIEventListener)ToLua.CheckObject<UIEventListener>(L, 2);
			obj.mapEventListener = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapEventListener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_screenDragScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIDragScrollView arg0 = (UIDragScrollView)ToLua.CheckObject<UIDragScrollView>(L, 2);
			obj.screenDragScrollView = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index screenDragScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_groundPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIPanel arg0 = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.groundPanel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index groundPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_groundPanelHelper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.groundPanelHelper = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index groundPanelHelper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIPanel arg0 = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.troopPanel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopPanelHelper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.troopPanelHelper = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopPanelHelper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_eventListenerList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// The list must already be a C# List<UIEventListener>; a Lua table is not converted
			// and fails the check.
			System.Collections.Generic.List<UIEventListener> arg0 = (System.Collections.Generic.List<UIEventListener>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UIEventListener>));
			obj.eventListenerList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventListenerList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragScrollViewList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			System.Collections.Generic.List<UIDragScrollView> arg0 = (System.Collections.Generic.List<UIDragScrollView>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UIDragScrollView>));
			obj.dragScrollViewList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragScrollViewList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.mapScrollView = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// The Lua number is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.mapScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainGridBlocks(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			System.Collections.Generic.List<MapTerrainBlock> arg0 = (System.Collections.Generic.List<MapTerrainBlock>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTerrainBlock>));
			obj.mainGridBlocks = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainGridBlocks on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Truncated toward zero, so assigning 12.8 from Lua stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mapHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mapWidth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_directionFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// CheckNumberArray converts a Lua table or a C# array at slot 2 into a new int[] and
			// raises an error for anything else.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.directionFlag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index directionFlag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Only an existing C# int[,] is accepted; two-dimensional arrays have no conversion
			// from Lua tables here.
			int[,] arg0 = (int[,])ToLua.CheckObject(L, 2, typeof(int[,]));
			obj.mark = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mark on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.minStep = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mapId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapCellModels(IntPtr L)
	{
		try
		{
			// Replaces the shared node grid for every GridMap, with no call to Init or CreateMap.
			MapNode[,] arg0 = (MapNode[,])ToLua.CheckObject(L, 2, typeof(MapNode[,]));
			GridMap.mapCellModels = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapCellDict(IntPtr L)
	{
		try
		{
			// The generic Dictionary type must match exactly, keyed by int with BaseCell values;
			// any other object fails the check.
			System.Collections.Generic.Dictionary<int, BaseCell> arg0 = (System.Collections.Generic.Dictionary<int, BaseCell>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, BaseCell>));
			GridMap.mapCellDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapEdgeRiverCells(IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<MapNode> arg0 = (System.Collections.Generic.List<MapNode>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapNode>));
			GridMap.mapEdgeRiverCells = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_edgePassDict(IntPtr L)
	{
		try
		{
			// Both edge dictionaries take the same nested generic type, a dictionary of int keys
			// to MapNode lists.
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>> arg0 = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>>));
			GridMap.edgePassDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_edgeRiverDict(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>> arg0 = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<MapNode>>));
			GridMap.edgeRiverDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recycledMapCellItemQueue(IntPtr L)
	{
		try
		{
			// The queue must already be a C# Queue of the matching element type; there is no
			// conversion from a Lua table.
			System.Collections.Generic.Queue<BaseCell> arg0 = (System.Collections.Generic.Queue<BaseCell>)ToLua.CheckObject<System.Collections.Generic.Queue<BaseCell>>(L, 2);
			GridMap.recycledMapCellItemQueue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recycledPathCellItemQueue(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Queue<BaseCell> arg0 = (System.Collections.Generic.Queue<BaseCell>)ToLua.CheckObject<System.Collections.Generic.Queue<BaseCell>>(L, 2);
			GridMap.recycledPathCellItemQueue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recycledPathArrowItemQueue(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Queue<PathArrow> arg0 = (System.Collections.Generic.Queue<PathArrow>)ToLua.CheckObject<System.Collections.Generic.Queue<PathArrow>>(L, 2);
			GridMap.recycledPathArrowItemQueue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recycledRiverVFXCellItemQueue(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Queue<UnityEngine.GameObject> arg0 = (System.Collections.Generic.Queue<UnityEngine.GameObject>)ToLua.CheckObject<System.Collections.Generic.Queue<UnityEngine.GameObject>>(L, 2);
			GridMap.recycledRiverVFXCellItemQueue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scaleParticlesExceptGO(IntPtr L)
	{
		try
		{
			// Both particle lists accept only a C# List<ScaleParticles>.
			System.Collections.Generic.List<ScaleParticles> arg0 = (System.Collections.Generic.List<ScaleParticles>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ScaleParticles>));
			GridMap.scaleParticlesExceptGO = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scaleParticles(IntPtr L)
	{
		try
		{
			System.Collections.Generic.List<ScaleParticles> arg0 = (System.Collections.Generic.List<ScaleParticles>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ScaleParticles>));
			GridMap.scaleParticles = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseCellPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Prefab setters check slot 2 as a GameObject with the type overload of CheckObject;
			// nil or another type raises a Lua error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.baseCellPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseCellPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathCellPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.pathCellPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathCellPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathArrowPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.pathArrowPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathArrowPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateSwitcherPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.stateSwitcherPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateSwitcherPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_riverVFXPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.riverVFXPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riverVFXPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fourAngleBaseCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			System.Collections.Generic.List<BaseCell> arg0 = (System.Collections.Generic.List<BaseCell>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BaseCell>));
			obj.fourAngleBaseCell = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fourAngleBaseCell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_p1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// ToVector3 reads slot 2 without the type check of the Check calls, so scripts must
			// pass a Vector3.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.p1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index p1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_p2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.p2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index p2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_p3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.p3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index p3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_p4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.p4 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index p4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelRectForTerrain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// StackTraits<Rect>.Check validates slot 2 as a Rect and raises a Lua error otherwise.
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.panelRectForTerrain = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelRectForTerrain on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelRectForGround(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
			obj.panelRectForGround = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelRectForGround on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockWidth(IntPtr L)
	{
		try
		{
			// Truncated to int and stored in the static field, so every GridMap sees the new
			// width.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GridMap.blockWidth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockHeight(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GridMap.blockHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockWidthCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GridMap.blockWidthCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blockHeightCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GridMap.blockHeightCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// CheckBoolArray converts slot 2 into a new bool[] and raises an error for anything
			// that is not a boolean array.
			bool[] arg0 = ToLua.CheckBoolArray(L, 2);
			obj.isPress = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_posArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// CheckStructArray builds a new Vector2[] from slot 2, raising an error on a wrong
			// element type.
			UnityEngine.Vector2[] arg0 = ToLua.CheckStructArray<UnityEngine.Vector2>(L, 2);
			obj.posArray = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index posArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Narrowed from double to float before storing.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lastDis = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastDis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapScrollViewPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Read with ToVector3, which lacks the type check of the Check calls; pass a real
			// Vector3.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.mapScrollViewPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScrollViewPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// Narrowed to float, as with the other float fields.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needSaveFingerState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMap obj = (GridMap)o;
			// The boolean is required; nil fails luaL_checkboolean instead of clearing the flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needSaveFingerState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needSaveFingerState on a nil value");
		}
	}
}
