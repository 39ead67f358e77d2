/*
 * Connects Lua scripts to the GameSystem game-state class through ToLua. Each static callback
 * reads its arguments off the Lua stack, calls the matching GameSystem member, pushes any result
 * back and returns the number of values it pushed. Calls to static GameSystem members read their
 * own arguments from stack slot 1 onward. Calls to instance members expect the GameSystem object
 * in slot 1 and their own arguments after it, so Lua uses colon syntax such as
 * GameSystem.instance:Update(). A few callbacks pick an overload by counting arguments, and each
 * one turns a thrown .NET exception into a Lua error instead of letting it escape across the
 * native boundary.
 */
using BeltaVel;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;
using BeltaVel.ExtendType;
using System;
using LuaInterface;

public partial class GameSystemWrap
{
    /// <summary>
    /// Instances carry no state. Every callback below is static and reaches game data only through
    /// GameSystem or through the object Lua passes in slot 1.
    /// </summary>
    public GameSystemWrap()
    {
    }

	/// <summary>
	/// The attribute registers the method as a LuaCSFunction that native Lua code can call back
	/// into, which ahead-of-time compiled runtimes require. Every callback in this class carries
	/// the same attribute for that reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLegion(IntPtr L)
	{
		// Lua calls this as GameSystem.GetLegion(index). The try covers argument checking as well
		// as the game call, so a bad argument and a failure inside GameSystem both end up in the
		// same catch.
		try
		{
			// Checks the argument count before anything reads the stack. GetLegion() and
			// GetLegion(1, 2) are both rejected here with a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// Lua numbers arrive as doubles, and the cast truncates toward zero: 2.9 becomes 2 and
			// -0.5 becomes 0. The conversion is unchecked, so a number outside the int range
			// produces an unspecified int instead of an error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Legion o = GameSystem.GetLegion(arg0);
			// PushObject wraps the returned Legion for Lua. Returning 1 tells the Lua runtime that
			// exactly one result is on top of the stack.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Converts any exception raised above into a Lua error in the calling script. Its
			// return value is what a LuaCSFunction must hand back after raising.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLegionIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Fails with a Lua argument error when slot 1 is not a Legion. A Legion obtained from
			// GetLegion or GetCurrentLegion can be passed here directly.
			Legion arg0 = (Legion)ToLua.CheckObject(L, 1, typeof(Legion));
			int o = GameSystem.GetLegionIndex(arg0);
			// lua_pushinteger hands the int back as a plain Lua number rather than a wrapped
			// object, so Lua can do arithmetic and comparisons on it directly.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllLegionCount(IntPtr L)
	{
		try
		{
			// Requires exactly zero arguments, so the call must use dot syntax.
			// GameSystem:GetAllLegionCount() would pass the class table as an argument and fail
			// this check.
			ToLua.CheckArgsCount(L, 0);
			int o = GameSystem.GetAllLegionCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnlockedLegionMinIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes nothing from the stack. The minimum and maximum index callbacks each make
			// their own GameSystem call, so Lua gets two separate reads rather than one snapshot.
			int o = GameSystem.GetUnlockedLegionMinIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnlockedLegionMaxIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = GameSystem.GetUnlockedLegionMaxIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentLegion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The Legion returned here is wrapped the same way GetLegion's result is. Lua can
			// therefore pass it straight to GetLegionIndex.
			Legion o = GameSystem.GetCurrentLegion();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnlockedArmyCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Zero-argument read whose int result is pushed as a Lua number. Like the other
			// zero-argument getters in this group, it has no receiver slot.
			int o = GameSystem.GetUnlockedArmyCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWorkerLimit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = GameSystem.GetWorkerLimit();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStoreHouseLimit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = GameSystem.GetStoreHouseLimit();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DispatchWorker(IntPtr L)
	{
		try
		{
			// Takes two arguments in a fixed order: a WorkerId in slot 1 and a number in slot 2.
			// Swapping them fails the type check on slot 1 before GameSystem is reached.
			ToLua.CheckArgsCount(L, 2);
			WorkerId arg0 = (WorkerId)ToLua.CheckObject(L, 1, typeof(WorkerId));
			// The number is truncated like every other int argument here, so DispatchWorker(id,
			// 3.7) dispatches with 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.DispatchWorker(arg0, arg1);
			// Returns 0 because nothing was pushed. A Lua statement such as local r =
			// GameSystem.DispatchWorker(id, 2) leaves r nil.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldierLimit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// GetSoldierLimit and GetSoldier both key on SoldierId. A BuildingId or WorkerId in
			// slot 1 fails this check even when it holds the same underlying value.
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 1, typeof(SoldierId));
			int o = GameSystem.GetSoldierLimit(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSoldier(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 1, typeof(SoldierId));
			Soldier o = GameSystem.GetSoldier(arg0);
			// The Soldier comes back as a wrapped object that Lua can index for its members.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuilding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Requires a BuildingId. The result is a Building, the same type that BuildingBuilt
			// later accepts in its second slot.
			BuildingId arg0 = (BuildingId)ToLua.CheckObject(L, 1, typeof(BuildingId));
			Building o = GameSystem.GetBuilding(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments. Per-kind counts such as GetWorkerCount below instead require an
			// id argument.
			int o = GameSystem.GetHeroCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWorkerCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Unlike the zero-argument total counts, this count is per worker kind, so the
			// WorkerId in slot 1 is mandatory.
			WorkerId arg0 = (WorkerId)ToLua.CheckObject(L, 1, typeof(WorkerId));
			int o = GameSystem.GetWorkerCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCivilianLimited(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// GetCivilianLimited and GetCivilianCount both take zero arguments and push ints, so
			// Lua can compare the two results directly.
			int o = GameSystem.GetCivilianLimited();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCivilianCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = GameSystem.GetCivilianCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetValidWorkerCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WorkerId arg0 = (WorkerId)ToLua.CheckObject(L, 1, typeof(WorkerId));
			// Same argument shape as GetWorkerCount: one WorkerId in, one int out. Whatever makes
			// a worker count "valid" is decided inside GameSystem.
			int o = GameSystem.GetValidWorkerCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWorkerCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerId arg0 = (WorkerId)ToLua.CheckObject(L, 1, typeof(WorkerId));
			// The count is truncated before GameSystem sees it, so SetWorkerCount(id, 4.99) stores
			// 4 and SetWorkerCount(id, 0.5) stores 0.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.SetWorkerCount(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IncreaseWorker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerId arg0 = (WorkerId)ToLua.CheckObject(L, 1, typeof(WorkerId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Truncation toward zero also applies to negative numbers: -2.7 becomes -2. How a
			// negative amount is handled is up to GameSystem.IncreaseWorker.
			GameSystem.IncreaseWorker(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceLimit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The resource callbacks below share ResourceId as their key type. A WorkerId or plain
			// number in slot 1 fails here.
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 1, typeof(ResourceId));
			int o = GameSystem.GetResourceLimit(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResourceCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 1, typeof(ResourceId));
			// Together with GetResourceLimit, Lua can read both sides of a resource's
			// current-versus-cap comparison, though the two calls read at different moments.
			int o = GameSystem.GetResourceCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsResourceFull(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 1, typeof(ResourceId));
			bool o = GameSystem.IsResourceFull(arg0);
			// lua_pushboolean gives Lua a true or false value. Lua treats 0 as truthy, so pushing
			// an int here would make every result look full.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetResourceCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 1, typeof(ResourceId));
			// Same argument pattern as SetWorkerCount: an id in slot 1 and a number truncated to
			// int in slot 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.SetResourceCount(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeResourceCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 1, typeof(ResourceId));
			// ChangeResourceCount and ChangeResCount below read identical arguments and differ
			// only in which GameSystem method they call.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.ChangeResourceCount(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeResCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 1, typeof(ResourceId));
			// Takes the same ResourceId and truncated int as ChangeResourceCount. The two wrappers
			// cannot be told apart by argument shape.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.ChangeResCount(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentServerTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			double o = GameSystem.GetCurrentServerTime();
			// The double is pushed unchanged. A double holds integers exactly only up to 2^53,
			// which is why the int64 variant below exists.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentServerTimeLong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long o = GameSystem.GetCurrentServerTimeLong();
			// tolua_pushint64 carries all 64 bits to Lua. A value such as 9007199254740993
			// survives here but would round to ...992 if pushed as a double.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncBuildingData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Requires a SimpleJson.JsonArray. A JsonObject, a string or a plain value in slot 1
			// fails with a Lua argument error before GameSystem is called.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			GameSystem.InitSyncBuildingData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncExtraData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// This sync step takes a JsonObject where the building, worker and resource steps take
			// JsonArrays, so passing the wrong JSON container fails the check.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			GameSystem.InitSyncExtraData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FinishExceptionCDBuilding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Zero arguments. It acts on state held in GameSystem, such as the collection exposed
			// by get_needFinishCDBuilding further down.
			GameSystem.FinishExceptionCDBuilding();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncWorkerData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Worker data takes the same JsonArray argument as building data. Only the target
			// GameSystem method differs.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			GameSystem.InitSyncWorkerData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncResourceData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			GameSystem.InitSyncResourceData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncArmyData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Army data takes a JsonArray, while InitSyncArmyGroupData below takes nothing and
			// works from data GameSystem already holds.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			GameSystem.InitSyncArmyData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncArmyGroupData(IntPtr L)
	{
		try
		{
			// Unlike the neighbouring InitSync callbacks, this one reads no stack arguments, so
			// any argument passed from Lua fails the count check.
			ToLua.CheckArgsCount(L, 0);
			GameSystem.InitSyncArmyGroupData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncLegionData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments. GetLegionDataCallback below is the separate entry point that
			// takes a JsonObject.
			GameSystem.SyncLegionData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLegionDataCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Requires one JsonObject. Lua code passing a reply through must hand over the
			// JsonObject itself, not a Lua table converted from it.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			GameSystem.GetLegionDataCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncHeroData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			GameSystem.InitSyncHeroData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncSoldierEvolutionData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same single-JsonArray shape as the hero sync, aimed at a different GameSystem
			// method.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			GameSystem.InitSyncSoldierEvolutionData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncHeroPieceData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			GameSystem.InitSyncHeroPieceData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncTaskData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Reads no arguments, unlike the other InitSync callbacks. get_taskJson exposes the
			// static taskJson field that GameSystem keeps.
			GameSystem.InitSyncTaskData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncPropData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			// Prop data follows the JsonArray pattern of the other sync steps.
			GameSystem.InitSyncPropData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ComputeTotalWorker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// ComputeTotalWorker and ComputeTotalSoldier push nothing back. Their results have to
			// be read afterwards, for example through the TotalWorkerCount or TotalSoldierCount
			// getters.
			GameSystem.ComputeTotalWorker();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ComputeTotalSoldier(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GameSystem.ComputeTotalSoldier();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRealBattleSoldierCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Expects a List<ArmyGroup>, the type ConstructArmyGroupList and ConstructSolderList
			// push. Their results can be handed back here without conversion.
			List<ArmyGroup> arg0 = (List<ArmyGroup>)ToLua.CheckObject(L, 1, typeof(List<ArmyGroup>));
			int o = GameSystem.GetRealBattleSoldierCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeState(IntPtr L)
	{
		try
		{
			// Reads the raw argument count instead of calling CheckArgsCount, because ChangeState
			// has two overloads that differ only in arity.
			int count = LuaDLL.lua_gettop(L);

			// One argument selects ChangeState(state), and GameSystem's own default applies to the
			// omitted flag.
			if (count == 1)
			{
				GameState arg0 = (GameState)ToLua.CheckObject(L, 1, typeof(GameState));
				GameSystem.ChangeState(arg0);
				return 0;
			}
			else if (count == 2)
			{
				GameState arg0 = (GameState)ToLua.CheckObject(L, 1, typeof(GameState));
				// luaL_checkboolean accepts only a Lua boolean. Passing nil or 0 in slot 2 raises
				// an error instead of being read as false.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				GameSystem.ChangeState(arg0, arg1);
				return 0;
			}
			else
			{
				// Zero arguments or three or more land here and raise a Lua error naming the
				// method. GameSystem is not called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameSystem.ChangeState");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ComputeTotalPopulation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and pushes nothing. The recomputed totals are read afterwards
			// through getters such as get_TotalPopulation.
			GameSystem.ComputeTotalPopulation();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ComputeCivilianCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GameSystem.ComputeCivilianCount();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateLastResourceCountBeforeSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Zero-argument step. Its effect shows in the static lastResourceCountBeforeSync
			// collection exposed near the end of this class.
			GameSystem.UpdateLastResourceCountBeforeSync();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ValidPkSoldierCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same input type as GetRealBattleSoldierCount: one List<ArmyGroup> in, one int out.
			List<ArmyGroup> arg0 = (List<ArmyGroup>)ToLua.CheckObject(L, 1, typeof(List<ArmyGroup>));
			int o = GameSystem.ValidPkSoldierCount(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Instance call: slot 1 must be the GameSystem object, for example
			// GameSystem.instance:Awake(). That receiver is the single counted argument.
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Same receiver-only shape as Awake. Calling it with dot syntax and no argument fails
			// the count check.
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitByTables(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into an Action<Exception>, giving
			// InitByTables a way to hand an exception back to Lua code.
			Action<Exception> arg0 = (Action<Exception>)ToLua.CheckDelegate<Action<Exception>>(L, 2);
			IEnumerator o = obj.InitByTables(arg0);
			// Lua receives the IEnumerator itself. Any steps it yields proceed only while
			// something keeps advancing it, for example by running it as a coroutine.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitByServerData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Both slots are type-checked: the GameSystem receiver in slot 1 and a JsonObject in
			// slot 2.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 2, typeof(SimpleJson.JsonObject));
			obj.InitByServerData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MatchIds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Receiver-only instance call with no result. MatchIds takes nothing beyond the
			// GameSystem object.
			obj.MatchIds();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBuildingWorkerResourceHeroSoldierProp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Receiver-only instance call like MatchIds, so the count of 1 is just the GameSystem
			// object.
			obj.CreateBuildingWorkerResourceHeroSoldierProp();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSoldierPopulations(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// A static member, unlike the instance calls just above. Lua calls
			// GameSystem.InitSoldierPopulations() with no receiver, and passing one fails the
			// zero-argument check.
			GameSystem.InitSoldierPopulations();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitLegions(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Static and argument-free like InitSoldierPopulations. The legions it prepares are
			// read back through get_legionList or GetLegion.
			GameSystem.InitLegions();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncPower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Static, no arguments and no result. Lua sees any effect only through later reads
			// such as get_TotalFightPower.
			GameSystem.SyncPower();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Calling the instance Update from Lua runs it on top of whatever the engine itself
			// invokes, so one frame can execute it more than once.
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetCircleTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Static reset with no arguments. The instance timer fields exposed by
			// get_gameCircleTimer and the static GameCircleTimer property are separate reads from
			// it.
			GameSystem.ResetCircleTimer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateBuilding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// UpdateBuilding, UpdateStateButtonCtrl and BuildingProduce all take only the receiver
			// and push nothing.
			obj.UpdateBuilding();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateStateButtonCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			obj.UpdateStateButtonCtrl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuildingProduce(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			obj.BuildingProduce();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleResourceSyncFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Receiver in slot 1, and the sync reply as a JsonObject in slot 2.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 2, typeof(SimpleJson.JsonObject));
			obj.HandleResourceSyncFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ComputeRealProduceRate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Receiver-only. The recomputed rates are read afterwards through ResProducePerMinute.
			obj.ComputeRealProduceRate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResProducePerMinute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Instance call with a ResourceId in slot 2. The receiver occupies slot 1, so the id
			// is not at slot 1 as it is in the static resource callbacks.
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			int o = obj.ResProducePerMinute(arg0);
			// The per-minute production is pushed as a Lua number.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResConsumePerMinute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			obj.ResConsumePerMinute(arg0);
			// Returns 0, so a Lua caller receives no value from this call even though the argument
			// shape matches ResProducePerMinute.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResourceUnlockState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes a plain number truncated to int, not a ResourceId as the other resource
			// callbacks do.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = GameSystem.ResourceUnlockState(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SoldierUnlockState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same int-in, int-out shape as ResourceUnlockState, applied to soldiers.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = GameSystem.SoldierUnlockState(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConstructHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Builds from a JsonObject, a single record where the list builders below take
			// JsonArrays.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			Hero o = GameSystem.ConstructHero(arg0);
			// The new Hero is pushed as a wrapped object. It can later be passed to GainHero or
			// LoseHero, which type-check for Hero.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConstructSoldier(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			// The flag in slot 2 must be a real Lua boolean. The result is an ArmyGroup, the
			// element type of the lists used by the army calculations.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			ArmyGroup o = GameSystem.ConstructSoldier(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorkerIsUnlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			WorkerId arg0 = (WorkerId)ToLua.CheckObject(L, 2, typeof(WorkerId));
			bool o = obj.WorkerIsUnlock(arg0);
			// A boolean answer for the WorkerId in slot 2. The receiver must still be passed
			// first.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConstructArmyGroupList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			// The second argument is truncated to int before GameSystem uses it.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			List<ArmyGroup> o = GameSystem.ConstructArmyGroupList(arg0, arg1);
			// Returns a List<ArmyGroup> that can be passed unchanged to
			// CalculateArmyFightingForce, CalculateArmySoldierCount, GetRealBattleSoldierCount or
			// ValidPkSoldierCount.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateArmyFightingForce(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<ArmyGroup> arg0 = (List<ArmyGroup>)ToLua.CheckObject(L, 1, typeof(List<ArmyGroup>));
			// Reduces the whole list to one int. An empty list is still a valid List<ArmyGroup>
			// and passes the type check.
			int o = GameSystem.CalculateArmyFightingForce(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateArmySoldierCount(IntPtr L)
	{
		try
		{
			// Overload selection by arity, like ChangeState: one argument is the list alone, two
			// add a boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				List<ArmyGroup> arg0 = (List<ArmyGroup>)ToLua.CheckObject(L, 1, typeof(List<ArmyGroup>));
				int o = GameSystem.CalculateArmySoldierCount(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2)
			{
				List<ArmyGroup> arg0 = (List<ArmyGroup>)ToLua.CheckObject(L, 1, typeof(List<ArmyGroup>));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				// Both branches push one int, so Lua sees the same result shape whichever overload
				// runs.
				int o = GameSystem.CalculateArmySoldierCount(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Three or more arguments, or none, raise this named Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameSystem.CalculateArmySoldierCount");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasRobberAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Static boolean read. get_hasRobber reads a field on an instance instead, so the two
			// can be consulted separately.
			bool o = GameSystem.HasRobberAlive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckHasArmy(IntPtr L)
	{
		try
		{
			// The counts include the receiver: 1 means obj:CheckHasArmy(), and 2 means
			// obj:CheckHasArmy(n).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
				bool o = obj.CheckHasArmy();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
				// The optional number is truncated to int, so obj:CheckHasArmy(2.5) calls the int
				// overload with 2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.CheckHasArmy(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// A dot call without the receiver also ends here when it passes no arguments at
				// all.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameSystem.CheckHasArmy");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckDispatchable(IntPtr L)
	{
		try
		{
			// Same receiver-plus-optional-int dispatch as CheckHasArmy.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
				bool o = obj.CheckDispatchable();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Pushes the boolean result of the one-int overload.
				bool o = obj.CheckDispatchable(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameSystem.CheckDispatchable");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshReEnterGameData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Static, takes a single JsonObject and returns nothing to Lua.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			GameSystem.RefreshReEnterGameData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetServerTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Goes through luaL_checknumber, a double, before the cast to long, so time values
			// above 2^53 lose precision on the way in even though GetCurrentServerTimeLong pushes
			// them back at full width.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			GameSystem.SetServerTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRes(IntPtr L)
	{
		try
		{
			// Three slots: receiver, an ItemType, then a number truncated to int.
			ToLua.CheckArgsCount(L, 3);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			ItemType arg0 = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// The ResObject result is wrapped with PushObject.
			ResObject o = obj.GetRes(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TaskSortByChainIDAndTaskID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both slots must hold Task objects, such as entries of the list exposed by get_tasks.
			Task arg0 = (Task)ToLua.CheckObject(L, 1, typeof(Task));
			Task arg1 = (Task)ToLua.CheckObject(L, 2, typeof(Task));
			int o = GameSystem.TaskSortByChainIDAndTaskID(arg0, arg1);
			// Returns a Lua number. Every number, 0 included, is truthy in Lua, so this result
			// cannot serve directly as a table.sort comparator and has to be compared explicitly.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConstructSolderList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			// Same argument shape as ConstructArmyGroupList: a JsonArray and a number truncated to
			// int.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			List<ArmyGroup> o = GameSystem.ConstructSolderList(arg0, arg1);
			// The List<ArmyGroup> result feeds the same army calculations as
			// ConstructArmyGroupList's result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConstructSolderPosList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			// Produces a List<int> from the JSON array. Lua receives the wrapped list, not a Lua
			// table.
			List<int> o = GameSystem.ConstructSolderPosList(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetArmyGroups(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GameSystem.GetArmyGroups();
			// Returns 0 and pushes nothing, so a Lua caller gets no value back from this call.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncLegionPower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The single argument is truncated to int before GameSystem uses it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			GameSystem.SyncLegionPower(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitHeroGroupDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Zero-argument static call. The static hero-group collections exposed below, such as
			// mTotiHeroGroupDatas, can be read afterwards.
			GameSystem.InitHeroGroupDatas();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckHeroGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Takes a List<Hero>. A Lua table of heroes is not a List<Hero> and fails the check.
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 1, typeof(List<Hero>));
			GameSystem.CheckHeroGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadHeroGroupDataCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// A JsonObject in slot 1 and no result. LoadHeroGroupDataCallback is called directly
			// as a static member.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			GameSystem.LoadHeroGroupDataCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateBattleFieldMyArmys(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Zero arguments, no result, static.
			GameSystem.UpdateBattleFieldMyArmys();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonSaveHeroConfigToCurrentHeroGroups(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Zero-argument variant. ButtonSaveHeroConfigToMultipleHeroGroups below takes an
			// explicit List<Hero>.
			GameSystem.ButtonSaveHeroConfigToCurrentHeroGroups();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonSaveHeroConfigToMultipleHeroGroups(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same List<Hero> input type as CheckHeroGroup.
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 1, typeof(List<Hero>));
			GameSystem.ButtonSaveHeroConfigToMultipleHeroGroups(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeroGroupData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 1, typeof(List<Hero>));
			IEnumerator o = GameSystem.SetHeroGroupData(arg0);
			// Lua receives the IEnumerator as an object. Any steps it yields proceed only while
			// something advances it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveHeroGroupData(IntPtr L)
	{
		try
		{
			// Chooses between the three- and four-argument overloads of SaveHeroGroupData by
			// counting arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// CheckString reads slot 2 as the string argument, and slot 3 must be a
				// List<HeroGroup>.
				string arg1 = ToLua.CheckString(L, 2);
				List<HeroGroup> arg2 = (List<HeroGroup>)ToLua.CheckObject(L, 3, typeof(List<HeroGroup>));
				// The JsonObject returned is pushed so Lua can send or inspect it.
				SimpleJson.JsonObject o = GameSystem.SaveHeroGroupData(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				List<HeroGroup> arg2 = (List<HeroGroup>)ToLua.CheckObject(L, 3, typeof(List<HeroGroup>));
				// The extra fourth argument must be a Lua boolean. Otherwise this branch matches
				// the three-argument one.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				SimpleJson.JsonObject o = GameSystem.SaveHeroGroupData(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any argument count other than three or four is rejected here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameSystem.SaveHeroGroupData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeroGroupCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			List<HeroGroup> arg0 = (List<HeroGroup>)ToLua.CheckObject(L, 1, typeof(List<HeroGroup>));
			// Slot 1 holds the group list and slot 2 the JsonObject. This order is the reverse of
			// HandleResourceSyncFinish, where JSON comes after the receiver.
			SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 2, typeof(SimpleJson.JsonObject));
			GameSystem.SetHeroGroupCallBack(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveCurrentSingleHeroGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is checked against the IHeroStorage interface type, and slot 2 must be a
			// List<Hero>.
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject(L, 1, typeof(IHeroStorage));
			List<Hero> arg1 = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			List<HeroGroup> o = GameSystem.SaveCurrentSingleHeroGroup(arg0, arg1);
			// The List<HeroGroup> returned has the type that SaveHeroGroupData and
			// SetHeroGroupCallBack accept.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonApplyCurrentHeroGroups(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Dictionary<IHeroStorage, List<Hero>> o = GameSystem.ButtonApplyCurrentHeroGroups();
			// The dictionary is pushed as a wrapped object keyed by IHeroStorage, so Lua reads it
			// through the wrapper rather than as a native table.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuildingBuilt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			Building arg0 = (Building)ToLua.CheckObject(L, 2, typeof(Building));
			// Takes the Building in slot 2, the type that GetBuilding returns.
			obj.BuildingBuilt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PopulationCountChanged(IntPtr L)
	{
		try
		{
			// Counts include the receiver: 1 is obj:PopulationCountChanged(), and 2 adds a
			// Population.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
				obj.PopulationCountChanged();
				return 0;
			}
			else if (count == 2)
			{
				GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
				// The second slot must hold a Population object.
				Population arg0 = (Population)ToLua.CheckObject(L, 2, typeof(Population));
				obj.PopulationCountChanged(arg0);
				return 0;
			}
			else
			{
				// Zero or three or more arguments end in this named error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameSystem.PopulationCountChanged");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GainHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// GainHero and LoseHero share the receiver-plus-Hero shape. A Hero from ConstructHero
			// fits slot 2.
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			obj.GainHero(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoseHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Mirrors GainHero's argument checks exactly.
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			obj.LoseHero(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RenewCurrentTotalBuildingLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// Receiver-only. The refreshed value can then be read through
			// get_totalOwnedBuildingLevel or TotalOwnedBuildingLevel.
			obj.RenewCurrentTotalBuildingLevel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnApplicationPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// The pause flag must be a real Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnApplicationPause(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCustomApplicationPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			// OnCustomApplicationPause and OnCustomApplicationResume both take a string in slot 2
			// after the receiver.
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnCustomApplicationPause(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCustomApplicationResume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnCustomApplicationResume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshFonts(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameSystem obj = (GameSystem)ToLua.CheckObject<GameSystem>(L, 1);
			IEnumerator o = obj.RefreshFonts();
			// Like InitByTables, the enumerator is handed to Lua unstarted from the wrapper's
			// side. Something must keep advancing it for its yielded steps to proceed.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check, so either side may be nil. A value that is not a
			// UnityEngine.Object throws at the cast and becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal to
			// null. Two handles can therefore compare equal even when they are different
			// references.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// Static read with no receiver, pushed with ToLua.Push rather than PushObject.
			// get_Instance near the end reads the capitalised static property instead of this
			// field.
			ToLua.Push(L, GameSystem.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_city(IntPtr L)
	{
		try
		{
			// Static read. get_City near the end reads the capitalised City property.
			ToLua.PushObject(L, GameSystem.city);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ENTER_FROM_LOAD(IntPtr L)
	{
		try
		{
			// Static boolean pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, GameSystem.ENTER_FROM_LOAD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameCircleTimer(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever sat in slot 1 to
		// toluaL_exception along with a message naming the field.
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver becomes null, and reading the field then
			// throws, which leads to the nil-value message below.
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Reads the instance field. The static GameCircleTimer property near the end needs no
			// receiver.
			float ret = obj.gameCircleTimer;
			// The float widens exactly to the double Lua stores.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and the field name go to the error helper, so a nil receiver is
			// reported as indexing gameCircleTimer on nil rather than as a bare
			// NullReferenceException.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameCircleTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideStrollTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Same receiver pattern as get_gameCircleTimer. The static HideStrollTimer property
			// near the end is a separate read.
			float ret = obj.hideStrollTimer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideStrollTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stateCtrlTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Float field pushed as a Lua number. A nil receiver produces the field-specific
			// message in the catch.
			float ret = obj.stateCtrlTimer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateCtrlTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stateCtrlCircelTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			float ret = obj.stateCtrlCircelTimer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateCtrlCircelTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invadeChangTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// An int field, so it is pushed with lua_pushinteger rather than lua_pushnumber.
			int ret = obj.invadeChangTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index invadeChangTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ResourceOutputChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Delegates are immutable, so Lua gets the handler set as it stands at this read. A
			// handler added on the C# side afterwards is not seen through this value.
			Action ret = obj.Event_ResourceOutputChanged;
			// ToLua.Push hands the delegate to Lua as a callable value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ResourceOutputChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TotalBuildingChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Same snapshot behaviour as the other delegate getters: later changes on the C# side
			// leave this value unchanged.
			Action ret = obj.Event_TotalBuildingChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalBuildingChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TotalPopulationChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			Action ret = obj.Event_TotalPopulationChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalPopulationChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TotalWorkerChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			Action ret = obj.Event_TotalWorkerChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalWorkerChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TotalSoldierChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			Action ret = obj.Event_TotalSoldierChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalSoldierChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_OwnedHeroCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			Action ret = obj.Event_OwnedHeroCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OwnedHeroCountChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TotalOwnedBuildingLevelChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			Action ret = obj.Event_TotalOwnedBuildingLevelChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalOwnedBuildingLevelChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TroopModeChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// An Action<bool>, so calling it from Lua requires one boolean argument.
			Action<bool> ret = obj.Event_TroopModeChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TroopModeChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TotalFightPowerChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			Action ret = obj.Event_TotalFightPowerChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalFightPowerChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ReenterGame_Finished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			Action ret = obj.Event_ReenterGame_Finished;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ReenterGame_Finished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ResourceSyncFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Calling this Action from Lua requires a List<ResourceId>, not a Lua table of ids.
			Action<List<ResourceId>> ret = obj.Event_ResourceSyncFinished;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ResourceSyncFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameStartServerTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// A long field pushed with tolua_pushint64, so it keeps all 64 bits on the way to Lua.
			long ret = obj.gameStartServerTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameStartServerTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameStartLocalTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// A DateTime is not a Lua type, so it goes through PushObject as a wrapped value.
			DateTime ret = obj.gameStartLocalTime;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameStartLocalTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realTimeWhenGetServerTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Float field pushed as a number. The static RealTimeWhenGetServerTime property near
			// the end reads its own value.
			float ret = obj.realTimeWhenGetServerTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realTimeWhenGetServerTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildings(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Pushes the buildings dictionary as a wrapped object keyed by BuildingId. The static
			// Buildings property near the end is read separately.
			Dictionary<BuildingId, Building> ret = obj.buildings;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildings on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Workers dictionary keyed by WorkerId, the same key type the worker callbacks take.
			Dictionary<WorkerId, Worker> ret = obj.workers;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index workers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resources(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Keyed by ResourceId, matching the id the resource callbacks check for.
			Dictionary<ResourceId, Resource> ret = obj.resources;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resources on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heros(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Keyed by HeroId. heroCards below uses the same key type for a different value type.
			Dictionary<HeroId, Hero> ret = obj.heros;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heros on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroCards(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Shares HeroId keys with the heros dictionary, mapping to HeroCard values.
			Dictionary<HeroId, HeroCard> ret = obj.heroCards;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroCards on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_props(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Keyed by PropId.
			Dictionary<PropId, Prop> ret = obj.props;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index props on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_equips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Keyed by EquipID.
			Dictionary<EquipID, Equip> ret = obj.equips;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pieces(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Keyed by plain ints, unlike the id-typed dictionaries above.
			Dictionary<int, Piece> ret = obj.pieces;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pieces on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tasks(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Its elements are Task objects, the type TaskSortByChainIDAndTaskID compares.
			List<Task> ret = obj.tasks;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tasks on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_legionList(IntPtr L)
	{
		try
		{
			// Static, so no receiver is read. GetLegion and GetAllLegionCount give indexed and
			// counted access instead.
			ToLua.PushObject(L, GameSystem.legionList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldiers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Keyed by SoldierId, the type GetSoldier and GetSoldierLimit require.
			Dictionary<SoldierId, Soldier> ret = obj.soldiers;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldiers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTotiHeroGroupDatas(IntPtr L)
	{
		try
		{
			// The static hero-group collections below need no receiver and are pushed as wrapped
			// objects.
			ToLua.PushObject(L, GameSystem.mTotiHeroGroupDatas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tIdToHeroGroupDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.tIdToHeroGroupDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroGroupHeroList(IntPtr L)
	{
		try
		{
			// Static list pushed as a wrapped object.
			ToLua.PushObject(L, GameSystem.heroGroupHeroList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroGroupNameDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.heroGroupNameDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalPkSoldiers(IntPtr L)
	{
		try
		{
			// normalPkSoldiers, newNormalPkSoldiers and newAttackCityPkSoldiers are separate
			// static fields. The static NewPkSoldiers property near the end is read separately
			// from all three.
			ToLua.PushObject(L, GameSystem.normalPkSoldiers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_newNormalPkSoldiers(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.newNormalPkSoldiers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_newAttackCityPkSoldiers(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.newAttackCityPkSoldiers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierPopulatonDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance dictionary keyed by SoldierId. The static SoldierPopulations property is a
			// separate read.
			Dictionary<SoldierId, SoldierPopulation> ret = obj.soldierPopulatonDict;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierPopulatonDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalArmyBattlePos(IntPtr L)
	{
		try
		{
			// Static int. attackCityArmyBattlePos below and the ArmyBattlePos property near the
			// end are separate values.
			LuaDLL.lua_pushinteger(L, GameSystem.normalArmyBattlePos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackCityArmyBattlePos(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameSystem.attackCityArmyBattlePos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isTopArmyGroup(IntPtr L)
	{
		try
		{
			// Static boolean pushed directly, with no receiver.
			LuaDLL.lua_pushboolean(L, GameSystem.isTopArmyGroup);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mCurrentSaveType(IntPtr L)
	{
		try
		{
			// Pushed through PushObject, so Lua gets a wrapped value rather than a plain number.
			ToLua.PushObject(L, GameSystem.mCurrentSaveType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalBuildingCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance int with the usual nil-receiver handling. TotalBuildingCount near the end
			// is the static counterpart.
			int ret = obj.totalBuildingCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalBuildingCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalPopulation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance field read. TotalPopulation and TotalPopulationLimit near the end are the
			// static reads.
			int ret = obj.totalPopulation;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalPopulation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalWorkerCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance field. ComputeTotalWorker above recomputes worker totals and returns
			// nothing.
			int ret = obj.totalWorkerCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalWorkerCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance field. ComputeTotalSoldier above recomputes soldier totals and returns
			// nothing.
			int ret = obj.totalSoldierCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalHeroCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance int read through the receiver in slot 1.
			int ret = obj.totalHeroCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalHeroCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ownedHeroDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Keyed by HeroId with a bool per hero.
			Dictionary<HeroId, bool> ret = obj.ownedHeroDict;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownedHeroDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalAvailableHeroCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance int. The static TotalAvailableHeroCount property is a separate read.
			int ret = obj.totalAvailableHeroCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalAvailableHeroCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalOwnedBuildingLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance int. RenewCurrentTotalBuildingLevel above is the instance call that
			// refreshes building-level data.
			int ret = obj.totalOwnedBuildingLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalOwnedBuildingLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingToWorker(IntPtr L)
	{
		try
		{
			// The six static mapping tables below cover each direction between buildings, workers
			// and resources and are pushed as wrapped objects.
			ToLua.PushObject(L, GameSystem.buildingToWorker);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingToResource(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.buildingToResource);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerToBuilding(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.workerToBuilding);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerToResource(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.workerToResource);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceToBuilding(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.resourceToBuilding);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceToWorker(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.resourceToWorker);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_equipUnlockTable(IntPtr L)
	{
		try
		{
			// The static unlock tables for equipment, soldiers and buildings need no receiver.
			ToLua.PushObject(L, GameSystem.equipUnlockTable);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierUnlockTable(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.soldierUnlockTable);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingUnlockTable(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.buildingUnlockTable);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingDatas(IntPtr L)
	{
		try
		{
			// The static data tables from here on need no receiver and are pushed as wrapped
			// objects.
			ToLua.PushObject(L, GameSystem.buildingDatas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerDatas(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.workerDatas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceDatas(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.resourceDatas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_propDatas(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.propDatas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_equipmentDatas(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.equipmentDatas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pieceDatas(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.pieceDatas);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastResourceCountBeforeSync(IntPtr L)
	{
		try
		{
			// Static collection. UpdateLastResourceCountBeforeSync above is the zero-argument call
			// that refreshes it.
			ToLua.PushObject(L, GameSystem.lastResourceCountBeforeSync);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastResourceSyncTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Long field pushed as int64. The static LastResourceSyncTime property near the end
			// goes out the same way.
			long ret = obj.lastResourceSyncTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastResourceSyncTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastTaxesTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// A double field, pushed with lua_pushnumber rather than int64.
			double ret = obj.lastTaxesTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastTaxesTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// GameState is wrapped by PushObject, the type ChangeState checks for, so a value read
			// here can be passed back to ChangeState.
			GameState ret = obj.gameState;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Update(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// A System.Action delegate pushed as a callable snapshot, like the Event_ getters
			// above.
			System.Action ret = obj.Event_Update;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Update on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasRobber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance bool. HasRobberAlive above is a static call that also pushes a boolean.
			bool ret = obj.hasRobber;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasRobber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_robberDataList(IntPtr L)
	{
		try
		{
			// Static robber and invasion collections need no receiver.
			ToLua.PushObject(L, GameSystem.robberDataList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_storeRobberItemDic(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.storeRobberItemDic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invadeTargetList(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.invadeTargetList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFistTimeEnterGame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Instance bool read through the receiver.
			bool ret = obj.isFistTimeEnterGame;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFistTimeEnterGame on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackCityMode(IntPtr L)
	{
		try
		{
			// Static bool, no receiver.
			LuaDLL.lua_pushboolean(L, GameSystem.attackCityMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needFinishCDBuilding(IntPtr L)
	{
		try
		{
			// Static collection. FinishExceptionCDBuilding above is the zero-argument call that
			// works on related GameSystem state.
			ToLua.PushObject(L, GameSystem.needFinishCDBuilding);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFirstSyncBuildingData(IntPtr L)
	{
		try
		{
			// Static bool, no receiver.
			LuaDLL.lua_pushboolean(L, GameSystem.isFirstSyncBuildingData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_taskJson(IntPtr L)
	{
		try
		{
			// Static field, pushed as a wrapped object.
			ToLua.PushObject(L, GameSystem.taskJson);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sharedDataDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.sharedDataDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingPositions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// A Vector3 array pushed with ToLua.Push.
			Vector3[] ret = obj.buildingPositions;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingPositions on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// A float array pushed the same way as buildingPositions.
			float[] ret = obj.buildingScale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// An int array pushed with ToLua.Push.
			int[] ret = obj.buildingIndex;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Static property read with no receiver. get_instance above reads the lowercase field.
			ToLua.Push(L, GameSystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_City(IntPtr L)
	{
		try
		{
			// Static property, pushed with PushObject like get_city.
			ToLua.PushObject(L, GameSystem.City);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameCircleTimer(IntPtr L)
	{
		try
		{
			// Static float property, so no GameSystem object is needed, unlike
			// get_gameCircleTimer.
			LuaDLL.lua_pushnumber(L, GameSystem.GameCircleTimer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HideStrollTimer(IntPtr L)
	{
		try
		{
			// Static counterpart to get_hideStrollTimer, also needing no receiver.
			LuaDLL.lua_pushnumber(L, GameSystem.HideStrollTimer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastResourceSyncTime(IntPtr L)
	{
		try
		{
			// Static long pushed as int64, keeping its full 64-bit value.
			LuaDLL.tolua_pushint64(L, GameSystem.LastResourceSyncTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastTaxesTime(IntPtr L)
	{
		try
		{
			// Static double pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, GameSystem.LastTaxesTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Buildings(IntPtr L)
	{
		try
		{
			// Static dictionary property. get_buildings reads the instance field.
			ToLua.PushObject(L, GameSystem.Buildings);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalBuildingCount(IntPtr L)
	{
		try
		{
			// Static int. The instance getter get_totalBuildingCount requires a receiver.
			LuaDLL.lua_pushinteger(L, GameSystem.TotalBuildingCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalOwnedBuildingLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameSystem.TotalOwnedBuildingLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NewPkSoldiers(IntPtr L)
	{
		try
		{
			// Static property pushed as a wrapped object, separate from the three static PK
			// soldier fields above.
			ToLua.PushObject(L, GameSystem.NewPkSoldiers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArmyBattlePos(IntPtr L)
	{
		try
		{
			// Static int read with no receiver.
			LuaDLL.lua_pushinteger(L, GameSystem.ArmyBattlePos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalPopulation(IntPtr L)
	{
		try
		{
			// TotalPopulation and TotalPopulationLimit are separate static ints, which Lua can
			// compare after reading both.
			LuaDLL.lua_pushinteger(L, GameSystem.TotalPopulation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalPopulationLimit(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameSystem.TotalPopulationLimit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalWorkerCount(IntPtr L)
	{
		try
		{
			// Static count. ComputeTotalWorker above is the call that recomputes worker totals.
			LuaDLL.lua_pushinteger(L, GameSystem.TotalWorkerCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalSoldierCount(IntPtr L)
	{
		try
		{
			// Static count. ComputeTotalSoldier above is the call that recomputes soldier totals.
			LuaDLL.lua_pushinteger(L, GameSystem.TotalSoldierCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalFightPower(IntPtr L)
	{
		try
		{
			// Static int. SyncPower and SyncLegionPower above are calls with no result of their
			// own.
			LuaDLL.lua_pushinteger(L, GameSystem.TotalFightPower);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentOwnedHeroCount(IntPtr L)
	{
		try
		{
			// Static int with no receiver.
			LuaDLL.lua_pushinteger(L, GameSystem.CurrentOwnedHeroCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalAvailableHeroCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, GameSystem.TotalAvailableHeroCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameStartServerTime(IntPtr L)
	{
		try
		{
			// Static long pushed as int64, so a large millisecond-style value keeps its exact
			// digits.
			LuaDLL.tolua_pushint64(L, GameSystem.GameStartServerTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameStartLocalTime(IntPtr L)
	{
		try
		{
			// Static DateTime, wrapped by PushObject since Lua has no date type.
			ToLua.PushObject(L, GameSystem.GameStartLocalTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealTimeWhenGetServerTime(IntPtr L)
	{
		try
		{
			// Static float widened to a Lua number.
			LuaDLL.lua_pushnumber(L, GameSystem.RealTimeWhenGetServerTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Workers(IntPtr L)
	{
		try
		{
			// The last static collection getters read properties with no receiver and push each
			// result as a wrapped object.
			ToLua.PushObject(L, GameSystem.Workers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Pieces(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.Pieces);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Soldiers(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.Soldiers);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoldierPopulations(IntPtr L)
	{
		try
		{
			// Static property. get_soldierPopulatonDict reads the instance dictionary.
			ToLua.PushObject(L, GameSystem.SoldierPopulations);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Heros(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, GameSystem.Heros);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroCards(IntPtr L)
	{
		try
		{
			// Static property keyed as GameSystem defines it. get_heroCards reads the instance
			// field keyed by HeroId.
			ToLua.PushObject(L, GameSystem.HeroCards);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
