  /*
   * Exposes GridMapModel to Lua scripts through ToLua. Register builds the Lua class table once,
   * mapping each script-visible name to a static callback in this class. Each callback reads its
   * arguments from the Lua stack, calls the matching model member, pushes any results and returns
   * how many it pushed. Instance methods and fields expect the model object in stack slot 1, as
   * Lua colon syntax supplies it. Static methods take their first argument in slot 1, and
   * static-field setters read the value from slot 2. Bad argument counts or types become Lua
   * errors, and every C# exception is caught and turned into a Lua error, so none crosses the
   * native boundary.
   */
  using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own; every value read or written lives on
/// a GridMapModel instance or on GridMapModel's static fields.
/// </summary>
public class GridMapModelWrap
{
	/// <summary>
	/// Must run against the target LuaState before any script uses GridMapModel. Every RegFunction
	/// and RegVar sits between BeginClass and EndClass so they land in the same class table. The
	/// string names are what Lua sees, so renaming a string breaks scripts even if the C# method
	/// keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GridMapModel), typeof(System.Object), "GridMapModel");
		L.RegFunction("FindMarchPath", FindMarchPath);
		L.RegFunction("CheckStartTargetStateId", CheckStartTargetStateId);
		L.RegFunction("FindMarchPath_ForMyRealm", FindMarchPath_ForMyRealm);
		L.RegFunction("ClearPaths", ClearPaths);
		L.RegFunction("MultiStateFindPath", MultiStateFindPath);
		L.RegFunction("FindMapRivers", FindMapRivers);
		L.RegFunction("FindPassState", FindPassState);
		L.RegFunction("ContainsStateId", ContainsStateId);
		L.RegFunction("AddStateAllPass", AddStateAllPass);
		L.RegFunction("ComputeCost", ComputeCost);
		L.RegFunction("GetPassTime", GetPassTime);
		L.RegFunction("FindPath", FindPath);
		L.RegFunction("FindFactionMapPath", FindFactionMapPath);
		L.RegFunction("FindRoadForPassToEdge", FindRoadForPassToEdge);
		L.RegFunction("FindPassConnectEdge", FindPassConnectEdge);
		L.RegFunction("FindFactionMapConnectCell", FindFactionMapConnectCell);
		L.RegFunction("FindRiverNodeForVFX", FindRiverNodeForVFX);
		L.RegFunction("InsertItem", InsertItem);
		L.RegFunction("IsCity", IsCity);
		L.RegFunction("IsOwnCity", IsOwnCity);
		L.RegFunction("CalculateArriveTime", CalculateArriveTime);
		L.RegFunction("SiteIDServerToClient", SiteIDServerToClient);
		L.RegFunction("SiteIDClientToServer", SiteIDClientToServer);
		L.RegFunction("RefreshPathCityIds", RefreshPathCityIds);
		L.RegFunction("OpenStateMap", OpenStateMap);
		L.RegFunction("OpenOtherStateMap", OpenOtherStateMap);
		L.RegFunction("OpenOtherStateMapCenterTroop", OpenOtherStateMapCenterTroop);
		// New is the only construction entry, so scripts create a model with GridMapModel.New()
		// and never call a C# constructor directly.
		L.RegFunction("New", _CreateGridMapModel);
		// Mapping __tostring to ToLua's op_ToString lets tostring(model) in a script go through
		// that helper instead of printing the bare userdata.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter: reading model.name calls the get_ callback and
		// assigning to it calls the set_ callback.
		L.RegVar("marchPathsForDeclare", get_marchPathsForDeclare, set_marchPathsForDeclare);
		L.RegVar("marchPathsForDefence", get_marchPathsForDefence, set_marchPathsForDefence);
		L.RegVar("pathCityIdsForDeclare", get_pathCityIdsForDeclare, set_pathCityIdsForDeclare);
		L.RegVar("pathCityIdsForDefence", get_pathCityIdsForDefence, set_pathCityIdsForDefence);
		L.RegVar("declarePathCost", get_declarePathCost, set_declarePathCost);
		L.RegVar("defencePathCost", get_defencePathCost, set_defencePathCost);
		L.RegVar("nearDeclareTargetCost", get_nearDeclareTargetCost, set_nearDeclareTargetCost);
		L.RegVar("nearDefenceTargetCost", get_nearDefenceTargetCost, set_nearDefenceTargetCost);
		L.RegVar("startStateId", get_startStateId, set_startStateId);
		L.RegVar("startCityId", get_startCityId, set_startCityId);
		L.RegVar("declareTargetStateId", get_declareTargetStateId, set_declareTargetStateId);
		L.RegVar("defenceTargetStateId", get_defenceTargetStateId, set_defenceTargetStateId);
		L.RegVar("declareTargetCityId", get_declareTargetCityId, set_declareTargetCityId);
		L.RegVar("defenceTargetCityId", get_defenceTargetCityId, set_defenceTargetCityId);
		L.RegVar("pathStartMapCell", get_pathStartMapCell, set_pathStartMapCell);
		L.RegVar("pathDeclareTargetMapCell", get_pathDeclareTargetMapCell, set_pathDeclareTargetMapCell);
		L.RegVar("pathDefenceTargetMapCell", get_pathDefenceTargetMapCell, set_pathDefenceTargetMapCell);
		L.RegVar("statePathListForDeclare", get_statePathListForDeclare, set_statePathListForDeclare);
		L.RegVar("statePathListForDefence", get_statePathListForDefence, set_statePathListForDefence);
		// riverVfxNodes, arroundCellHelper, visitList and stateCityDatas are static on
		// GridMapModel, so their accessors never read a model from slot 1, and a write replaces
		// the value for every model.
		L.RegVar("riverVfxNodes", get_riverVfxNodes, set_riverVfxNodes);
		L.RegVar("arroundCellHelper", get_arroundCellHelper, set_arroundCellHelper);
		L.RegVar("visitList", get_visitList, set_visitList);
		L.RegVar("stateCityDatas", get_stateCityDatas, set_stateCityDatas);
		// EndClass closes the table, so any registration placed after this line would not belong
		// to GridMapModel.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a LuaCSFunction that native Lua calls
	/// through a function pointer, which ahead-of-time platforms require. Every callback below
	/// carries the attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGridMapModel(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values the script passed. New accepts only zero, so
			// GridMapModel.New(x) raises an error instead of silently ignoring x.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GridMapModel obj = new GridMapModel();
				// The new model is wrapped as userdata and pushed, and returning 1 tells Lua there
				// is exactly one result on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message in the calling script, so
				// the script never receives a model from a call with arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GridMapModel.New");
			}
		}
		catch(Exception e)
		{
			// Any C# exception, including one from a failed argument check, is converted here into
			// a Lua error instead of unwinding through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindMarchPath(IntPtr L)
	{
		try
		{
			// The overload is chosen only by stack size, and the model counts as one slot. So
			// model:FindMarchPath(true) gives 2, model:FindMarchPath(true, false) gives 3, and
			// model:FindMarchPath(true, false, 5) gives 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// With one script argument, the second flag defaults to false and the integer to 0
				// before the model is called.
				obj.FindMarchPath(arg0, false, 0);
				return 0;
			}
			else if (count == 3)
			{
				GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				// With two script arguments, only the integer is defaulted, again to 0.
				obj.FindMarchPath(arg0, arg1, 0);
				return 0;
			}
			else if (count == 4)
			{
				GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				// The cast truncates the Lua number toward zero, so 5.9 arrives as 5 and -1.5 as
				// -1.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.FindMarchPath(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count raises this error, including model:FindMarchPath() with no flag
				// and calls carrying extra arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GridMapModel.FindMarchPath");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckStartTargetStateId(IntPtr L)
	{
		try
		{
			// Four slots are required, but only the model in slot 1 and the integer in slot 4 are
			// read. Slots 2 and 3 stand for the two out parameters and their contents are ignored,
			// so a script passes any two placeholder values there.
			ToLua.CheckArgsCount(L, 4);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Int32 arg0;
			System.Int32 arg1;
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// The model fills arg0 and arg1 through out, and the wrapper returns them to the
			// script alongside the CityData.
			CityData o = obj.CheckStartTargetStateId(out arg0, out arg1, arg2);
			ToLua.PushObject(L, o);
			LuaDLL.lua_pushinteger(L, arg0);
			LuaDLL.lua_pushinteger(L, arg1);
			// Three results come back in this order: the CityData, then the first and second out
			// integers. A script therefore writes local city, a, b =
			// model:CheckStartTargetStateId(nil, nil, id).
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindMarchPath_ForMyRealm(IntPtr L)
	{
		try
		{
			// Exactly four slots: the model, a boolean and two integers. luaL_checkboolean demands
			// a real boolean, so a number in slot 2 fails the check instead of being read as a
			// flag.
			ToLua.CheckArgsCount(L, 4);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// The call pushes nothing and returns 0, so the script gets no value back from this
			// search.
			obj.FindMarchPath_ForMyRealm(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPaths(IntPtr L)
	{
		try
		{
			// Two slots: the model and one boolean, which is forwarded unchanged.
			ToLua.CheckArgsCount(L, 2);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ClearPaths(arg0);
			// No results are pushed, so the Lua call evaluates to nothing.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MultiStateFindPath(IntPtr L)
	{
		try
		{
			// Six slots in all: the model, one boolean and four integers. Each integer is
			// truncated from its Lua number in the order it appears, slots 3 to 6.
			ToLua.CheckArgsCount(L, 6);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			obj.MultiStateFindPath(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindMapRivers(IntPtr L)
	{
		try
		{
			// Static method: scripts call GridMapModel.FindMapRivers(n, list, mapType) without a
			// model, so the integer sits in slot 1, not slot 2. Colon syntax would add a fourth
			// slot and fail the count check.
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Slot 2 must hold a List<MapNode> object, checked against that exact generic type
			// before the cast.
			System.Collections.Generic.List<MapNode> arg1 = (System.Collections.Generic.List<MapNode>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapNode>));
			GridMapType arg2 = (GridMapType)ToLua.CheckObject(L, 3, typeof(GridMapType));
			GridMapModel.FindMapRivers(arg0, arg1, arg2);
			// Nothing is pushed back, so the script sees no return value.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindPassState(IntPtr L)
	{
		try
		{
			// Six slots: the model, a List of List<StateTwoPass> in slot 2, then four integers in
			// slots 3 to 6. The call returns no result to Lua.
			ToLua.CheckArgsCount(L, 6);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Collections.Generic.List<System.Collections.Generic.List<StateTwoPass>> arg0 = (System.Collections.Generic.List<System.Collections.Generic.List<StateTwoPass>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Collections.Generic.List<StateTwoPass>>));
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			obj.FindPassState(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ContainsStateId(IntPtr L)
	{
		try
		{
			// Three slots: the model, a List<StateTwoPass> and an integer id.
			ToLua.CheckArgsCount(L, 3);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Collections.Generic.List<StateTwoPass> arg0 = (System.Collections.Generic.List<StateTwoPass>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<StateTwoPass>));
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Boolean o = obj.ContainsStateId(arg0, arg1);
			// The C# bool is pushed as a Lua boolean, so a script can test the result directly in
			// an if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddStateAllPass(IntPtr L)
	{
		try
		{
			// Five slots. Slot 5 must be a StateTwoPass object, because CheckObject<StateTwoPass>
			// raises an argument error for any other type.
			ToLua.CheckArgsCount(L, 5);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Collections.Generic.List<StateTwoPass> arg0 = (System.Collections.Generic.List<StateTwoPass>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<StateTwoPass>));
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			StateTwoPass arg3 = (StateTwoPass)ToLua.CheckObject<StateTwoPass>(L, 5);
			obj.AddStateAllPass(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ComputeCost(IntPtr L)
	{
		try
		{
			// Takes only the model and one boolean, and pushes no result.
			ToLua.CheckArgsCount(L, 2);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ComputeCost(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPassTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			// Slot 2 must be a MapNode, and the int that GetPassTime computes for it becomes the
			// call's single result.
			System.Int32 o = obj.GetPassTime(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindPath(IntPtr L)
	{
		try
		{
			// Five slots: the model, a boolean and three integers. The bool that FindPath returns
			// is the call's only result.
			ToLua.CheckArgsCount(L, 5);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Boolean o = obj.FindPath(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindFactionMapPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// The three integers are passed to FindFactionMapPath in slot order 2, 3, 4.
			System.Collections.Generic.List<MapNode> o = obj.FindFactionMapPath(arg0, arg1, arg2);
			// PushSealed hands the returned List<MapNode> to Lua as userdata of that list type,
			// not as a converted Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindRoadForPassToEdge(IntPtr L)
	{
		try
		{
			// Four slots: the model, a List<MapNode>, an integer and a MapNode. Nothing is
			// returned to the script.
			ToLua.CheckArgsCount(L, 4);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Collections.Generic.List<MapNode> arg0 = (System.Collections.Generic.List<MapNode>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapNode>));
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			MapNode arg2 = (MapNode)ToLua.CheckObject<MapNode>(L, 4);
			obj.FindRoadForPassToEdge(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindPassConnectEdge(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			MapNode arg1 = (MapNode)ToLua.CheckObject<MapNode>(L, 3);
			// Takes an integer and a MapNode and yields a single MapNode.
			MapNode o = obj.FindPassConnectEdge(arg0, arg1);
			// PushObject is used for the returned node because MapNode is handled as an object
			// type throughout this wrapper.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindFactionMapConnectCell(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			MapNode arg1 = (MapNode)ToLua.CheckObject<MapNode>(L, 3);
			// Takes an integer and a MapNode; the resulting List<int> is pushed with PushSealed as
			// one result.
			System.Collections.Generic.List<System.Int32> o = obj.FindFactionMapConnectCell(arg0, arg1);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindRiverNodeForVFX(IntPtr L)
	{
		try
		{
			// Static method with five slots starting at slot 1: an integer, a MapNode, two
			// integers and a GridMapType.
			ToLua.CheckArgsCount(L, 5);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			MapNode arg1 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			GridMapType arg4 = (GridMapType)ToLua.CheckObject(L, 5, typeof(GridMapType));
			System.Collections.Generic.List<System.Collections.Generic.List<MapNode>> o = GridMapModel.FindRiverNodeForVFX(arg0, arg1, arg2, arg3, arg4);
			// The nested list that FindRiverNodeForVFX returns is pushed as one userdata result.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InsertItem(IntPtr L)
	{
		try
		{
			// Three slots: the model, the List<MapNode> to act on, and the MapNode to insert. No
			// result is pushed.
			ToLua.CheckArgsCount(L, 3);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Collections.Generic.List<MapNode> arg0 = (System.Collections.Generic.List<MapNode>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapNode>));
			MapNode arg1 = (MapNode)ToLua.CheckObject<MapNode>(L, 3);
			obj.InsertItem(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCity(IntPtr L)
	{
		try
		{
			// Static, single argument: scripts call GridMapModel.IsCity(id). Calling
			// model:IsCity(id) adds a second slot and fails CheckArgsCount.
			ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Boolean o = GridMapModel.IsCity(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOwnCity(IntPtr L)
	{
		try
		{
			// Same static single-argument form as IsCity, with the boolean pushed as the only
			// result.
			ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Boolean o = GridMapModel.IsOwnCity(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateArriveTime(IntPtr L)
	{
		try
		{
			// Two slots: the model and a List<MapNode>. The int result is pushed as the single
			// return value.
			ToLua.CheckArgsCount(L, 2);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Collections.Generic.List<MapNode> arg0 = (System.Collections.Generic.List<MapNode>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapNode>));
			System.Int32 o = obj.CalculateArriveTime(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SiteIDServerToClient(IntPtr L)
	{
		try
		{
			// Static conversion taking one id in slot 1 and returning one id.
			ToLua.CheckArgsCount(L, 1);
			// A fractional id is truncated first, so 1001.7 is converted as 1001.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 o = GridMapModel.SiteIDServerToClient(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SiteIDClientToServer(IntPtr L)
	{
		try
		{
			// Static, like SiteIDServerToClient, with the same one-argument calling form and
			// single integer result.
			ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 o = GridMapModel.SiteIDClientToServer(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshPathCityIds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GridMapModel obj = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The List<int> returned for the chosen flag is pushed as one result.
			System.Collections.Generic.List<System.Int32> o = obj.RefreshPathCityIds(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenStateMap(IntPtr L)
	{
		try
		{
			// Static, two integer arguments in slots 1 and 2, and no result pushed.
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GridMapModel.OpenStateMap(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenOtherStateMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// OpenOtherStateMap returns an IEnumerator; this wrapper does not step it.
			System.Collections.IEnumerator o = GridMapModel.OpenOtherStateMap(arg0, arg1);
			// ToLua.Push hands the enumerator to the script, which decides when and how to advance
			// it.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenOtherStateMapCenterTroop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Same shape as OpenOtherStateMap, except slot 2 is read with CheckString instead of
			// as a number.
			System.String arg1 = ToLua.CheckString(L, 2);
			// As with OpenOtherStateMap, the enumerator is returned to the script without being
			// advanced here.
			System.Collections.IEnumerator o = GridMapModel.OpenOtherStateMapCenterTroop(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_marchPathsForDeclare(IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever came from slot 1, together
		// with a message naming this field, to toluaL_exception. Every instance accessor below
		// follows this pattern.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check. If slot 1 is nil, the cast yields null
			// and reading the field throws, which the catch reports as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Collections.Generic.Dictionary<System.Int32, StatePath> ret = obj.marchPathsForDeclare;
			// The dictionary is pushed with PushSealed as a single userdata result.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names this field so a script error points at the member that was being
			// read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marchPathsForDeclare on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_marchPathsForDefence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Collections.Generic.Dictionary<System.Int32, StatePath> ret = obj.marchPathsForDefence;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marchPathsForDefence on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathCityIdsForDeclare(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// Same pattern as get_marchPathsForDeclare; only the field and its List<int> type
			// differ.
			System.Collections.Generic.List<System.Int32> ret = obj.pathCityIdsForDeclare;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathCityIdsForDeclare on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathCityIdsForDefence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// Mirrors get_pathCityIdsForDeclare for the defence list.
			System.Collections.Generic.List<System.Int32> ret = obj.pathCityIdsForDefence;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathCityIdsForDefence on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_declarePathCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// Integer fields are pushed with lua_pushinteger and need no object wrapping.
			System.Int32 ret = obj.declarePathCost;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declarePathCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defencePathCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 ret = obj.defencePathCost;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defencePathCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nearDeclareTargetCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// Same integer-field pattern; only the field read differs.
			System.Int32 ret = obj.nearDeclareTargetCost;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearDeclareTargetCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nearDefenceTargetCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 ret = obj.nearDefenceTargetCost;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearDefenceTargetCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// The start ids follow the same integer-getter pattern as the cost fields above.
			System.Int32 ret = obj.startStateId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startStateId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 ret = obj.startCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_declareTargetStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// Target ids for declare and defence are separate fields, each with its own getter.
			System.Int32 ret = obj.declareTargetStateId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareTargetStateId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defenceTargetStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 ret = obj.defenceTargetStateId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceTargetStateId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_declareTargetCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 ret = obj.declareTargetCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareTargetCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defenceTargetCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 ret = obj.defenceTargetCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceTargetCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathStartMapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// MapNode fields are pushed with PushObject instead of lua_pushinteger or PushSealed.
			MapNode ret = obj.pathStartMapCell;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathStartMapCell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathDeclareTargetMapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			MapNode ret = obj.pathDeclareTargetMapCell;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathDeclareTargetMapCell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathDefenceTargetMapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			MapNode ret = obj.pathDefenceTargetMapCell;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathDefenceTargetMapCell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_statePathListForDeclare(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// The StateTwoPass list is pushed with PushSealed, like the other generic collections.
			System.Collections.Generic.List<StateTwoPass> ret = obj.statePathListForDeclare;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index statePathListForDeclare on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_statePathListForDefence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Collections.Generic.List<StateTwoPass> ret = obj.statePathListForDefence;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index statePathListForDefence on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_riverVfxNodes(IntPtr L)
	{
		try
		{
			// Static field: slot 1 is never read, so the result does not depend on which model, if
			// any, the access came through.
			System.Collections.Generic.List<System.Collections.Generic.List<MapNode>> ret = GridMapModel.riverVfxNodes;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Static accessors use the plain exception form because there is no slot-1 object to
			// report.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arroundCellHelper(IntPtr L)
	{
		try
		{
			// The int[,] is cast to System.Array so the array overload of ToLua.Push is used.
			ToLua.Push(L, (System.Array)GridMapModel.arroundCellHelper);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visitList(IntPtr L)
	{
		try
		{
			// Same as get_arroundCellHelper: the shared int[,] is pushed through the System.Array
			// overload.
			ToLua.Push(L, (System.Array)GridMapModel.visitList);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateCityDatas(IntPtr L)
	{
		try
		{
			// Static dictionary keyed by int, pushed as one userdata result.
			System.Collections.Generic.Dictionary<System.Int32, CityData> ret = GridMapModel.stateCityDatas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_marchPathsForDeclare(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the owning model from slot 1, as getters do; the new value is always in
			// slot 2.
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// CheckObject raises an argument error if the assigned value is not a Dictionary<int,
			// StatePath>.
			System.Collections.Generic.Dictionary<System.Int32, StatePath> arg0 = (System.Collections.Generic.Dictionary<System.Int32, StatePath>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, StatePath>));
			// The assignment replaces the model's reference, so the previously held dictionary is
			// no longer stored on this model.
			obj.marchPathsForDeclare = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marchPathsForDeclare on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_marchPathsForDefence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Collections.Generic.Dictionary<System.Int32, StatePath> arg0 = (System.Collections.Generic.Dictionary<System.Int32, StatePath>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, StatePath>));
			obj.marchPathsForDefence = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marchPathsForDefence on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathCityIdsForDeclare(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// The assigned value must be a List<int>; anything else fails the check before the
			// field changes.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.pathCityIdsForDeclare = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathCityIdsForDeclare on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathCityIdsForDefence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.pathCityIdsForDefence = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathCityIdsForDefence on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_declarePathCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// Assigned numbers are truncated by the int cast, so model.declarePathCost = 12.8
			// stores 12.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.declarePathCost = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declarePathCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defencePathCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defencePathCost = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defencePathCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nearDeclareTargetCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nearDeclareTargetCost = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearDeclareTargetCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nearDefenceTargetCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nearDefenceTargetCost = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearDefenceTargetCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// Start and target ids use the same truncating integer read as the cost setters.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.startStateId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startStateId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.startCityId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_declareTargetStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.declareTargetStateId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareTargetStateId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defenceTargetStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defenceTargetStateId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceTargetStateId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_declareTargetCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.declareTargetCityId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareTargetCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defenceTargetCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defenceTargetCityId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceTargetCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathStartMapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// CheckObject<MapNode> rejects a value of any other type before the field is written.
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.pathStartMapCell = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathStartMapCell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathDeclareTargetMapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.pathDeclareTargetMapCell = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathDeclareTargetMapCell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathDefenceTargetMapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.pathDefenceTargetMapCell = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathDefenceTargetMapCell on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_statePathListForDeclare(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			// The assigned value must be a List<StateTwoPass> to pass the check.
			System.Collections.Generic.List<StateTwoPass> arg0 = (System.Collections.Generic.List<StateTwoPass>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<StateTwoPass>));
			obj.statePathListForDeclare = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index statePathListForDeclare on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_statePathListForDefence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GridMapModel obj = (GridMapModel)o;
			System.Collections.Generic.List<StateTwoPass> arg0 = (System.Collections.Generic.List<StateTwoPass>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<StateTwoPass>));
			obj.statePathListForDefence = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index statePathListForDefence on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_riverVfxNodes(IntPtr L)
	{
		try
		{
			// Static setter: the value is still read from slot 2 and slot 1 is ignored. Because
			// the field is static, the write affects every GridMapModel.
			System.Collections.Generic.List<System.Collections.Generic.List<MapNode>> arg0 = (System.Collections.Generic.List<System.Collections.Generic.List<MapNode>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Collections.Generic.List<MapNode>>));
			GridMapModel.riverVfxNodes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_arroundCellHelper(IntPtr L)
	{
		try
		{
			// The assigned value must be an int[,] object; it replaces the shared array used by
			// all models.
			System.Int32[,] arg0 = (System.Int32[,])ToLua.CheckObject(L, 2, typeof(System.Int32[,]));
			GridMapModel.arroundCellHelper = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visitList(IntPtr L)
	{
		try
		{
			// Same as set_arroundCellHelper: the value must be an int[,] and it replaces the
			// shared static array.
			System.Int32[,] arg0 = (System.Int32[,])ToLua.CheckObject(L, 2, typeof(System.Int32[,]));
			GridMapModel.visitList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateCityDatas(IntPtr L)
	{
		try
		{
			// Replaces the shared city dictionary for every model; the value must be a
			// Dictionary<int, CityData>.
			System.Collections.Generic.Dictionary<System.Int32, CityData> arg0 = (System.Collections.Generic.Dictionary<System.Int32, CityData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, CityData>));
			GridMapModel.stateCityDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
