/*
 * Exposes CityLevelTaskWatcher to Lua as a subclass of BaseTaskWatcher, with a two-argument
 * constructor, four instance methods and a readable and writable mTargetLevel field. Each method
 * callback checks the argument count, takes self from stack slot 1, forwards to the C# member and
 * pushes either an int result or nothing. The constructor receives a Lua function converted to a
 * System.Action, which C# code can later invoke. Exceptions in any callback become Lua errors.
 */
using System;
using LuaInterface;

public class CityLevelTaskWatcherWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseTaskWatcher as the base lets Lua find members registered for that class on
		// CityLevelTaskWatcher objects as well.
		L.BeginClass(typeof(CityLevelTaskWatcher), typeof(BaseTaskWatcher), "CityLevelTaskWatcher");
		L.RegFunction("OnCityLevelChanged", new LuaCSFunction(OnCityLevelChanged));
		L.RegFunction("GetCurrentProcess", new LuaCSFunction(GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaCSFunction(GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaCSFunction(RemoveEventAfterTaskComplete));
		L.RegFunction("New", new LuaCSFunction(_CreateCityLevelTaskWatcher));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("mTargetLevel", new LuaCSFunction(get_mTargetLevel), new LuaCSFunction(set_mTargetLevel));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCityLevelTaskWatcher(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Exactly two arguments, a number and a function, are accepted; New(5) with no
			// callback raises the ctor error.
			if (count == 2)
			{
				// The level is cast from a Lua number, so 4.5 becomes 4.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// CheckDelegate turns the Lua function in slot 2 into a System.Action, which the
				// watcher receives along with the level.
				System.Action arg1 = (System.Action)(Delegate)ToLua.CheckDelegate<System.Action>(L, 2);
				CityLevelTaskWatcher obj = new CityLevelTaskWatcher(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CityLevelTaskWatcher.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCityLevelChanged(IntPtr L)
	{
		try
		{
			// The count of 1 is self alone, so these methods take no other arguments and are
			// called as watcher:OnCityLevelChanged().
			ToLua.CheckArgsCount(L, 1);
			CityLevelTaskWatcher obj = (CityLevelTaskWatcher)ToLua.CheckObject<CityLevelTaskWatcher>(L, 1);
			obj.OnCityLevelChanged();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentProcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityLevelTaskWatcher obj = (CityLevelTaskWatcher)ToLua.CheckObject<CityLevelTaskWatcher>(L, 1);
			int o = obj.GetCurrentProcess();
			// The int is pushed as a Lua integer, and returning 1 tells Lua one value is on the
			// stack.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTargetProcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityLevelTaskWatcher obj = (CityLevelTaskWatcher)ToLua.CheckObject<CityLevelTaskWatcher>(L, 1);
			int o = obj.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEventAfterTaskComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityLevelTaskWatcher obj = (CityLevelTaskWatcher)ToLua.CheckObject<CityLevelTaskWatcher>(L, 1);
			// Returning 0 pushes nothing, so the Lua call yields no value.
			obj.RemoveEventAfterTaskComplete();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTargetLevel(IntPtr L)
	{
        object o = null;

		try
		{
			// Self comes from ToObject without a type check, so a nil receiver fails on the field
			// read and another type fails at the cast; both are reported with the message below.
			o = ToLua.ToObject(L, 1);
			CityLevelTaskWatcher obj = (CityLevelTaskWatcher)o;
			int ret = obj.mTargetLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTargetLevel(IntPtr L)
	{
        object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityLevelTaskWatcher obj = (CityLevelTaskWatcher)o;
			// A non-number raises a Lua error here before mTargetLevel is touched; numbers are
			// truncated to int, so 7.8 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mTargetLevel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetLevel on a nil value");
		}
	}
}
