/*
 * Lets Lua scripts assign fields and properties on GameSystem: each static callback reads the new
 * value from the Lua stack, converts it to the C# type, stores it and returns 0. Setters for
 * static members take the value from stack slot 2 and ignore slot 1. Setters for instance members
 * first resolve the GameSystem object in slot 1 and then write to that object only. A bad or
 * missing argument throws inside the try block. The catch turns it into a Lua error, so no
 * exception crosses back into the native Lua runtime. The setters do not depend on each other and
 * can be called in any order.
 */
using System;
using LuaInterface;

public partial class GameSystemWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks the static method so native Lua code can call it through a
	/// LuaCSFunction pointer on ahead-of-time compiled Mono targets; dropping it can break the
	/// binding there.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_normalArmyBattlePos(IntPtr L)
	{
		try
		{
			// In Lua's setter convention slot 1 holds the table or object being assigned to and
			// slot 2 holds the new value. luaL_checknumber raises an error for non-numbers and
			// returns a double, and the int cast truncates toward zero, so 2.7 is stored as 2 and
			// -2.5 as -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.normalArmyBattlePos = arg0;
			// Returning 0 tells Lua that nothing was pushed as a result, which is what an
			// assignment expects.
			return 0;
		}
		catch(Exception e)
		{
			// Converts any .NET exception, including a failed argument check, into a Lua error
			// raised on L.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_attackCityArmyBattlePos(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.attackCityArmyBattlePos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isTopArmyGroup(IntPtr L)
	{
		try
		{
			// Only a Lua boolean passes this check; numbers or strings such as 0 or "false" raise
			// an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GameSystem.isTopArmyGroup = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mCurrentSaveType(IntPtr L)
	{
		try
		{
			// The value must be a HeroGroupSaveType pushed from C#, because CheckObject validates
			// the type before the cast.
			HeroGroupSaveType arg0 = (HeroGroupSaveType)ToLua.CheckObject(L, 2, typeof(HeroGroupSaveType));
			GameSystem.mCurrentSaveType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_totalBuildingCount(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which then
		// knows whether the target object was resolved when reporting the error.
		object o = null;
		
		try
		{
			// Slot 1 is the GameSystem instance that Lua indexed, for example
			// sys.totalBuildingCount = 5.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, this cast throws InvalidCastException, and the
			// catch reports it.
			GameSystem obj = (GameSystem)o;
			// The value is truncated to int the same way as in the static setters, so 5.9 is
			// stored as 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalBuildingCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The nil message describes the case where Lua assigns to an unresolved object; o
			// carries what was actually found.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalBuildingCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_totalPopulation(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The population value is stored as given, with no check against worker, soldier or
			// hero counts.
			obj.totalPopulation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalPopulation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_totalWorkerCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalWorkerCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalWorkerCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_totalSoldierCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// The soldier count is stored without checking it against totalPopulation or any other
			// count.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalSoldierCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_totalHeroCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalHeroCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalHeroCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ownedHeroDict(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Assigning replaces the whole dictionary reference instead of merging entries into
			// the current dictionary.
			System.Collections.Generic.Dictionary<HeroId, bool> arg0 = (System.Collections.Generic.Dictionary<HeroId, bool>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<HeroId, bool>));
			obj.ownedHeroDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownedHeroDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_totalAvailableHeroCount(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// The available-hero count is stored on its own, with no check against ownedHeroDict
			// or totalHeroCount.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalAvailableHeroCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalAvailableHeroCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_totalOwnedBuildingLevel(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalOwnedBuildingLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalOwnedBuildingLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buildingToWorker(IntPtr L)
	{
		try
		{
			// Replaces the whole building-to-workers lookup in one step. The reverse maps
			// (workerToBuilding and the others) are set by their own setters, so nothing here
			// keeps the paired maps consistent.
			System.Collections.Generic.Dictionary<BuildingId, System.Collections.Generic.List<WorkerId>> arg0 = (System.Collections.Generic.Dictionary<BuildingId, System.Collections.Generic.List<WorkerId>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<BuildingId, System.Collections.Generic.List<WorkerId>>));
			GameSystem.buildingToWorker = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buildingToResource(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<BuildingId, System.Collections.Generic.List<ResourceId>> arg0 = (System.Collections.Generic.Dictionary<BuildingId, System.Collections.Generic.List<ResourceId>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<BuildingId, System.Collections.Generic.List<ResourceId>>));
			GameSystem.buildingToResource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_workerToBuilding(IntPtr L)
	{
		try
		{
			// Only the worker-to-building direction changes; buildingToWorker keeps whatever it
			// held before.
			System.Collections.Generic.Dictionary<WorkerId, BuildingId> arg0 = (System.Collections.Generic.Dictionary<WorkerId, BuildingId>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<WorkerId, BuildingId>));
			GameSystem.workerToBuilding = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_workerToResource(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<WorkerId, ResourceId> arg0 = (System.Collections.Generic.Dictionary<WorkerId, ResourceId>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<WorkerId, ResourceId>));
			GameSystem.workerToResource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_resourceToBuilding(IntPtr L)
	{
		try
		{
			// One direction of the resource/building mapping; resourceToWorker and
			// buildingToResource are set separately.
			System.Collections.Generic.Dictionary<ResourceId, BuildingId> arg0 = (System.Collections.Generic.Dictionary<ResourceId, BuildingId>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId, BuildingId>));
			GameSystem.resourceToBuilding = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_resourceToWorker(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<ResourceId, WorkerId> arg0 = (System.Collections.Generic.Dictionary<ResourceId, WorkerId>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId, WorkerId>));
			GameSystem.resourceToWorker = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_equipUnlockTable(IntPtr L)
	{
		try
		{
			// Each unlock table is a whole dictionary swapped in as one object; individual entries
			// cannot be changed through these setters.
			System.Collections.Generic.Dictionary<ResourceId, int> arg0 = (System.Collections.Generic.Dictionary<ResourceId, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId, int>));
			GameSystem.equipUnlockTable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_soldierUnlockTable(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<SoldierId, int> arg0 = (System.Collections.Generic.Dictionary<SoldierId, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<SoldierId, int>));
			GameSystem.soldierUnlockTable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buildingUnlockTable(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<BuildingId, int> arg0 = (System.Collections.Generic.Dictionary<BuildingId, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<BuildingId, int>));
			GameSystem.buildingUnlockTable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buildingDatas(IntPtr L)
	{
		try
		{
			// The generic CheckObject<T> checks that slot 2 holds a BuildingDatas before the
			// static field is replaced.
			BuildingDatas arg0 = (BuildingDatas)ToLua.CheckObject<BuildingDatas>(L, 2);
			GameSystem.buildingDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_workerDatas(IntPtr L)
	{
		try
		{
			WorkerDatas arg0 = (WorkerDatas)ToLua.CheckObject<WorkerDatas>(L, 2);
			GameSystem.workerDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_resourceDatas(IntPtr L)
	{
		try
		{
			// Like the other data-set setters, this swaps the entire ResourceDatas object rather
			// than updating records inside it.
			ResourceDatas arg0 = (ResourceDatas)ToLua.CheckObject<ResourceDatas>(L, 2);
			GameSystem.resourceDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_propDatas(IntPtr L)
	{
		try
		{
			PropDatas arg0 = (PropDatas)ToLua.CheckObject<PropDatas>(L, 2);
			GameSystem.propDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_equipmentDatas(IntPtr L)
	{
		try
		{
			EquipmentDatas arg0 = (EquipmentDatas)ToLua.CheckObject<EquipmentDatas>(L, 2);
			GameSystem.equipmentDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pieceDatas(IntPtr L)
	{
		try
		{
			PieceDatas arg0 = (PieceDatas)ToLua.CheckObject<PieceDatas>(L, 2);
			GameSystem.pieceDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lastResourceCountBeforeSync(IntPtr L)
	{
		try
		{
			// Holds counts keyed by Resource objects instead of ResourceId values. The whole map
			// is replaced, not merged.
			System.Collections.Generic.Dictionary<Resource, int> arg0 = (System.Collections.Generic.Dictionary<Resource, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<Resource, int>));
			GameSystem.lastResourceCountBeforeSync = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lastResourceSyncTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// tolua_checkint64 reads a full 64-bit integer. A plain double holds integers exactly
			// only up to 2^53, so a large timestamp such as 2^53 + 1 would lose its last digit if
			// read through luaL_checknumber.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.lastResourceSyncTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastResourceSyncTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lastTaxesTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// The taxes time stays a double with no cast, so fractional values such as 12.5 are
			// kept exactly.
			double arg0 = LuaDLL.luaL_checknumber(L, 2);
			obj.lastTaxesTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastTaxesTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_gameState(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// GameState is checked as a boxed object of that exact type before the cast.
			GameState arg0 = (GameState)ToLua.CheckObject(L, 2, typeof(GameState));
			obj.gameState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Event_Update(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// CheckDelegate wraps the Lua function as a System.Action. Plain assignment replaces
			// every handler already attached to Event_Update instead of adding one.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Update = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Update on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_hasRobber(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// This writes the hasRobber flag on the instance only; robberDataList and
			// storeRobberItemDic are static and are set separately.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hasRobber = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasRobber on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_robberDataList(IntPtr L)
	{
		try
		{
			// Replaces the static robber list as a whole. hasRobber is not updated to match the
			// new list.
			System.Collections.Generic.List<Robber> arg0 = (System.Collections.Generic.List<Robber>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Robber>));
			GameSystem.robberDataList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_storeRobberItemDic(IntPtr L)
	{
		try
		{
			// The keys are plain strings, and the dictionary is taken as a whole from slot 2.
			System.Collections.Generic.Dictionary<string, Robber> arg0 = (System.Collections.Generic.Dictionary<string, Robber>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, Robber>));
			GameSystem.storeRobberItemDic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_invadeTargetList(IntPtr L)
	{
		try
		{
			// Replaces the whole invasion target list with the list in slot 2.
			System.Collections.Generic.List<InvadeTarget> arg0 = (System.Collections.Generic.List<InvadeTarget>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<InvadeTarget>));
			GameSystem.invadeTargetList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isFistTimeEnterGame(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// This flag lives on the instance in slot 1, unlike attackCityMode and
			// isFirstSyncBuildingData below, which are static.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFistTimeEnterGame = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFistTimeEnterGame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_attackCityMode(IntPtr L)
	{
		try
		{
			// Static flag: Lua can set it through the class table without holding a GameSystem
			// instance.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GameSystem.attackCityMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_needFinishCDBuilding(IntPtr L)
	{
		try
		{
			// Stores a single Building reference; the value must be a Building as checked by
			// CheckObject<Building>.
			Building arg0 = (Building)ToLua.CheckObject<Building>(L, 2);
			GameSystem.needFinishCDBuilding = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isFirstSyncBuildingData(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GameSystem.isFirstSyncBuildingData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_taskJson(IntPtr L)
	{
		try
		{
			// The value must be a SimpleJson JsonArray object pushed from C#; a plain Lua table
			// fails the type check.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
			GameSystem.taskJson = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sharedDataDict(IntPtr L)
	{
		try
		{
			// A string-to-string map replaced as a whole, like the other dictionary setters.
			System.Collections.Generic.Dictionary<string, string> arg0 = (System.Collections.Generic.Dictionary<string, string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, string>));
			GameSystem.sharedDataDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buildingPositions(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// CheckStructArray reads slot 2 as a Vector3 array and raises an error if it cannot.
			UnityEngine.Vector3[] arg0 = ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			obj.buildingPositions = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingPositions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buildingScale(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// buildingPositions, buildingScale and buildingIndex are set one by one, so nothing
			// here checks that the three arrays have the same length.
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			obj.buildingScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buildingIndex(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GameSystem obj = (GameSystem)o;
			// Each element is read as an int, so its fractional part is dropped.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.buildingIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_HideStrollTimer(IntPtr L)
	{
		try
		{
			// The value is narrowed from double to float, so it keeps only about seven significant
			// digits.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.HideStrollTimer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LastResourceSyncTime(IntPtr L)
	{
		try
		{
			// This static LastResourceSyncTime differs only in case from the instance member
			// written by set_lastResourceSyncTime; each setter writes its own member.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			GameSystem.LastResourceSyncTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LastTaxesTime(IntPtr L)
	{
		try
		{
			double arg0 = LuaDLL.luaL_checknumber(L, 2);
			// Static counterpart of the instance lastTaxesTime; it is read as a double in the same
			// way.
			GameSystem.LastTaxesTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TotalBuildingCount(IntPtr L)
	{
		try
		{
			// Static TotalBuildingCount is separate from the instance totalBuildingCount set
			// through slot 1 above.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.TotalBuildingCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NewPkSoldiers(IntPtr L)
	{
		try
		{
			// Replaces the whole soldier-to-count map; it uses the same key and value types as
			// soldierUnlockTable.
			System.Collections.Generic.Dictionary<SoldierId, int> arg0 = (System.Collections.Generic.Dictionary<SoldierId, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<SoldierId, int>));
			GameSystem.NewPkSoldiers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ArmyBattlePos(IntPtr L)
	{
		try
		{
			// The position is truncated to int, so 1.8 becomes 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.ArmyBattlePos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TotalPopulation(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The static TotalPopulation is written here; the instance totalPopulation keeps its
			// own value.
			GameSystem.TotalPopulation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TotalWorkerCount(IntPtr L)
	{
		try
		{
			// Static total, separate from the instance totalWorkerCount; no range check is
			// applied.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.TotalWorkerCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TotalSoldierCount(IntPtr L)
	{
		try
		{
			// Static total, separate from the instance totalSoldierCount; the value is truncated,
			// so 4.5 becomes 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.TotalSoldierCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GameStartServerTime(IntPtr L)
	{
		try
		{
			// Read as int64 so server times beyond 2^53 keep their exact value.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			GameSystem.GameStartServerTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GameStartLocalTime(IntPtr L)
	{
		try
		{
			// StackTraits reads slot 2 as a System.DateTime and raises an error if it cannot.
			System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			GameSystem.GameStartLocalTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RealTimeWhenGetServerTime(IntPtr L)
	{
		try
		{
			// Narrowed to float, like HideStrollTimer; large values lose fine precision after the
			// cast.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			GameSystem.RealTimeWhenGetServerTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
