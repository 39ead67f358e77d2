/*
 * Exposes ArmyLevelTaskWatcher to Lua through ToLua. Register binds each Lua-visible name to a
 * static callback in this class. Each callback reads its arguments from the Lua stack L, calls the
 * matching C# member, pushes any result and returns how many values it pushed. Exceptions are
 * caught and turned into Lua errors with toluaL_exception, so none escapes into the native Lua
 * caller.
 */
using System;
using LuaInterface;

public class ArmyLevelTaskWatcherWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table and names BaseTaskWatcher as the base type. Every
		// RegFunction and RegVar call must come before EndClass closes the table.
		L.BeginClass(typeof(ArmyLevelTaskWatcher), typeof(BaseTaskWatcher), "ArmyLevelTaskWatcher");
		L.RegFunction("OnSoldierLevelChanged", new LuaCSFunction(ArmyLevelTaskWatcherWrap.OnSoldierLevelChanged));
		L.RegFunction("GetCurrentProcess", new LuaCSFunction(ArmyLevelTaskWatcherWrap.GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaCSFunction(ArmyLevelTaskWatcherWrap.GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaCSFunction(ArmyLevelTaskWatcherWrap.RemoveEventAfterTaskComplete));
		// Lua creates instances through this entry, for example ArmyLevelTaskWatcher.New(1, 5,
		// callback), rather than by calling the constructor directly.
		L.RegFunction("New", new LuaCSFunction(ArmyLevelTaskWatcherWrap._CreateArmyLevelTaskWatcher));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua can read and assign the field like a plain
		// property.
		L.RegVar("mTargetLevel", new LuaCSFunction(ArmyLevelTaskWatcherWrap.get_mTargetLevel), new LuaCSFunction(ArmyLevelTaskWatcherWrap.set_mTargetLevel));
		L.RegVar("mSoldier", new LuaCSFunction(ArmyLevelTaskWatcherWrap.get_mSoldier), new LuaCSFunction(ArmyLevelTaskWatcherWrap.set_mSoldier));
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the method be handed to native code as a callback under ahead-of-time
	/// builds, and every wrapper below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateArmyLevelTaskWatcher(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only exactly three arguments are accepted. A call with two arguments raises the
			// "invalid arguments" error instead of using a default.
			if (num == 3)
			{
				// luaL_checknumber yields a double, and the int cast truncates toward zero, so 2.9
				// becomes 2.
				int startLevel = (int)LuaDLL.luaL_checknumber(L, 1);
				int targetLevel = (int)LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate turns argument 3 into a C# Action for the constructor.
				Action onInitComplete = (Action)ToLua.CheckDelegate<Action>(L, 3);
				ArmyLevelTaskWatcher o = new ArmyLevelTaskWatcher(startLevel, targetLevel, onInitComplete);
				ToLua.PushObject(L, o);
				// The return value tells Lua how many results were pushed: here one, the new
				// object.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ArmyLevelTaskWatcher.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSoldierLevelChanged(IntPtr L)
	{
		int result;
		try
		{
			// The single argument is the watcher itself, which Lua supplies when the method is
			// called as watcher:OnSoldierLevelChanged().
			ToLua.CheckArgsCount(L, 1);
			ArmyLevelTaskWatcher armyLevelTaskWatcher = (ArmyLevelTaskWatcher)ToLua.CheckObject<ArmyLevelTaskWatcher>(L, 1);
			armyLevelTaskWatcher.OnSoldierLevelChanged();
			// Zero means nothing was pushed, so the call returns no value to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			ArmyLevelTaskWatcher armyLevelTaskWatcher = (ArmyLevelTaskWatcher)ToLua.CheckObject<ArmyLevelTaskWatcher>(L, 1);
			int num = armyLevelTaskWatcher.GetCurrentProcess();
			// The int result is pushed as a Lua integer, which is the one value returned.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			ArmyLevelTaskWatcher armyLevelTaskWatcher = (ArmyLevelTaskWatcher)ToLua.CheckObject<ArmyLevelTaskWatcher>(L, 1);
			int num = armyLevelTaskWatcher.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			ArmyLevelTaskWatcher armyLevelTaskWatcher = (ArmyLevelTaskWatcher)ToLua.CheckObject<ArmyLevelTaskWatcher>(L, 1);
			armyLevelTaskWatcher.RemoveEventAfterTaskComplete();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTargetLevel(IntPtr L)
	{
		// source is declared before try so the catch can pass it on. If it is still null, the
		// error reports indexing a nil value.
		object source = null;
		int result;
		try
		{
			source = ToLua.ToObject(L, 1);
			// A plain cast is used here rather than CheckObject, so a wrong type throws
			// InvalidCastException, which the catch reports.
			ArmyLevelTaskWatcher armyLevelTaskWatcher = (ArmyLevelTaskWatcher)source;
			int mTargetLevel = armyLevelTaskWatcher.mTargetLevel;
			LuaDLL.lua_pushinteger(L, mTargetLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, source, "attempt to index mTargetLevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSoldier(IntPtr L)
	{
		object source = null;
		int result;
		try
		{
			source = ToLua.ToObject(L, 1);
			ArmyLevelTaskWatcher armyLevelTaskWatcher = (ArmyLevelTaskWatcher)source;
			Soldier mSoldier = armyLevelTaskWatcher.mSoldier;
			ToLua.PushObject(L, mSoldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, source, "attempt to index mSoldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTargetLevel(IntPtr L)
	{
		object source = null;
		int result;
		try
		{
			source = ToLua.ToObject(L, 1);
			ArmyLevelTaskWatcher armyLevelTaskWatcher = (ArmyLevelTaskWatcher)source;
			// The new value is truncated to an int, as in the constructor.
			int mTargetLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			armyLevelTaskWatcher.mTargetLevel = mTargetLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, source, "attempt to index mTargetLevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSoldier(IntPtr L)
	{
		object source = null;
		int result;
		try
		{
			source = ToLua.ToObject(L, 1);
			ArmyLevelTaskWatcher armyLevelTaskWatcher = (ArmyLevelTaskWatcher)source;
			// CheckObject raises an error if argument 2 is not a Soldier, and the field is then
			// left unchanged.
			Soldier mSoldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			armyLevelTaskWatcher.mSoldier = mSoldier;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, source, "attempt to index mSoldier on a nil value");
		}
		return result;
	}
}
