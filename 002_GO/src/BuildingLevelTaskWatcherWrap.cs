/*
 * Exposes BuildingLevelTaskWatcher to Lua as a subclass of BaseTaskWatcher, with a constructor,
 * four methods and two read/write fields. Every callback takes the Lua state pointer, validates
 * what is on the stack, forwards the call to the watcher and pushes at most one value, returning
 * that count. The methods are meant for colon calls, so argument 1 is the watcher itself.
 * Exceptions raised by the checks or by the watcher are caught and reported to Lua as errors.
 */
using System;
using LuaInterface;

public class BuildingLevelTaskWatcherWrap
{
	public BuildingLevelTaskWatcherWrap()
	{
	}

	/// <summary>
	/// BeginClass opens the class table that the RegFunction and RegVar calls fill, and EndClass
	/// closes it. The BaseTaskWatcher argument records the Lua-side base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BuildingLevelTaskWatcher), typeof(BaseTaskWatcher), "BuildingLevelTaskWatcher");
		L.RegFunction("OnBuildingLevelChanged", new LuaCSFunction(BuildingLevelTaskWatcherWrap.OnBuildingLevelChanged));
		L.RegFunction("GetCurrentProcess", new LuaCSFunction(BuildingLevelTaskWatcherWrap.GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaCSFunction(BuildingLevelTaskWatcherWrap.GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaCSFunction(BuildingLevelTaskWatcherWrap.RemoveEventAfterTaskComplete));
		L.RegFunction("New", new LuaCSFunction(BuildingLevelTaskWatcherWrap._CreateBuildingLevelTaskWatcher));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("mBuilding", new LuaCSFunction(BuildingLevelTaskWatcherWrap.get_mBuilding), new LuaCSFunction(BuildingLevelTaskWatcherWrap.set_mBuilding));
		L.RegVar("mTargetLevel", new LuaCSFunction(BuildingLevelTaskWatcherWrap.get_mTargetLevel), new LuaCSFunction(BuildingLevelTaskWatcherWrap.set_mTargetLevel));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBuildingLevelTaskWatcher(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Exactly three arguments are required: two numbers and a callback. A missing or extra
			// argument raises the ctor error rather than falling back to a default.
			if (count == 3)
			{
				// Both numbers are truncated toward zero when cast, so 12.9 arrives as 12.
				int studioId = (int)LuaDLL.luaL_checknumber(L, 1);
				int minId = (int)LuaDLL.luaL_checknumber(L, 2);
				// Argument 3 must be convertible to a C# Action, which the watcher receives as
				// onComplete.
				Action onComplete = (Action)ToLua.CheckDelegate<Action>(L, 3);
				BuildingLevelTaskWatcher obj = new BuildingLevelTaskWatcher(studioId, minId, onComplete);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BuildingLevelTaskWatcher.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBuildingLevelChanged(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments means the watcher plus the Building, as in
			// watcher:OnBuildingLevelChanged(b). Argument 2 must be a Building, and nothing is
			// returned to Lua.
			ToLua.CheckArgsCount(L, 2);
			BuildingLevelTaskWatcher buildingLevelTaskWatcher = (BuildingLevelTaskWatcher)LuaInterface.ToLua.CheckObject<BuildingLevelTaskWatcher>(L, 1);
			Building building = (Building)LuaInterface.ToLua.CheckObject<Building>(L, 2);
			buildingLevelTaskWatcher.OnBuildingLevelChanged(building);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurrentProcess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingLevelTaskWatcher buildingLevelTaskWatcher = (BuildingLevelTaskWatcher)LuaInterface.ToLua.CheckObject<BuildingLevelTaskWatcher>(L, 1);
			// Only the watcher is expected, and its current progress is pushed as a single integer
			// result.
			int currentProcess = buildingLevelTaskWatcher.GetCurrentProcess();
			LuaDLL.lua_pushinteger(L, currentProcess);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTargetProcess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingLevelTaskWatcher buildingLevelTaskWatcher = (BuildingLevelTaskWatcher)LuaInterface.ToLua.CheckObject<BuildingLevelTaskWatcher>(L, 1);
			int targetProcess = buildingLevelTaskWatcher.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, targetProcess);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveEventAfterTaskComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingLevelTaskWatcher buildingLevelTaskWatcher = (BuildingLevelTaskWatcher)LuaInterface.ToLua.CheckObject<BuildingLevelTaskWatcher>(L, 1);
			// This only forwards the call. Nothing is pushed, so the Lua call returns no values.
			buildingLevelTaskWatcher.RemoveEventAfterTaskComplete();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBuilding(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// There is no type check on self. A nil watcher makes the field read throw a null
			// reference, which the catch reports with the nil-index text. The setters below follow
			// the same pattern.
			obj = ToLua.ToObject(L, 1);
			BuildingLevelTaskWatcher buildingLevelTaskWatcher = (BuildingLevelTaskWatcher)obj;
			Building mBuilding = buildingLevelTaskWatcher.mBuilding;
			ToLua.PushObject(L, mBuilding);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mBuilding on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTargetLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelTaskWatcher buildingLevelTaskWatcher = (BuildingLevelTaskWatcher)obj;
			int mTargetLevel = buildingLevelTaskWatcher.mTargetLevel;
			LuaDLL.lua_pushinteger(L, mTargetLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTargetLevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBuilding(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelTaskWatcher buildingLevelTaskWatcher = (BuildingLevelTaskWatcher)obj;
			// Unlike self, the new value goes through CheckObject, so assigning a non-Building is
			// rejected before the field changes.
			Building mBuilding = (Building)LuaInterface.ToLua.CheckObject<Building>(L, 2);
			buildingLevelTaskWatcher.mBuilding = mBuilding;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mBuilding on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTargetLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelTaskWatcher buildingLevelTaskWatcher = (BuildingLevelTaskWatcher)obj;
			// The target level is truncated toward zero, so 4.5 is stored as 4.
			int mTargetLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelTaskWatcher.mTargetLevel = mTargetLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTargetLevel on a nil value");
		}
		return result;
	}
}
