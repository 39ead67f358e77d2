/*
 * Exposes UpgradeSpecifyHeroWatcher to Lua through ToLua. Register declares the class with
 * BaseTaskWatcher as its Lua base type and binds a constructor, four instance methods, a string
 * conversion and three fields. Each bound callback reads its arguments off the Lua stack, with the
 * object itself at index 1. It then calls the matching C# member and returns how many values it
 * pushed back. Exceptions are caught inside each callback and passed to toluaL_exception, so they
 * are reported to Lua instead of leaving the callback.
 */
using System;
using LuaInterface;

public class UpgradeSpecifyHeroWatcherWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call below sits between BeginClass and EndClass.
		L.BeginClass(typeof(UpgradeSpecifyHeroWatcher), typeof(BaseTaskWatcher), "UpgradeSpecifyHeroWatcher");
		L.RegFunction("OnHeroLevelChanged", OnHeroLevelChanged);
		L.RegFunction("GetCurrentProcess", GetCurrentProcess);
		L.RegFunction("GetTargetProcess", GetTargetProcess);
		L.RegFunction("RemoveEventAfterTaskComplete", RemoveEventAfterTaskComplete);
		// Lua code creates instances with UpgradeSpecifyHeroWatcher.New(...), which is handled by
		// _CreateUpgradeSpecifyHeroWatcher.
		L.RegFunction("New", new LuaCSFunction(_CreateUpgradeSpecifyHeroWatcher));
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field is bound with both a getter and a setter, so Lua can read it and also
		// overwrite it directly.
		L.RegVar("mLastHeroLevel", get_mLastHeroLevel, set_mLastHeroLevel);
		L.RegVar("mTargetLevel", get_mTargetLevel, set_mTargetLevel);
		L.RegVar("hero", get_hero, set_hero);
		L.EndClass();
	}

	/// <summary>
	/// The only accepted form takes three arguments: two numbers and a function that is converted
	/// to System.Action. The int casts truncate, so 5.9 becomes 5. Any other argument count goes to
	/// luaL_throw with the ctor error message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUpgradeSpecifyHeroWatcher(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Action arg2 = ToLua.CheckDelegate<System.Action>(L, 3);
				UpgradeSpecifyHeroWatcher obj = new UpgradeSpecifyHeroWatcher(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UpgradeSpecifyHeroWatcher.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnHeroLevelChanged(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so a colon call watcher:OnHeroLevelChanged(hero)
			// has exactly 2 arguments.
			ToLua.CheckArgsCount(L, 2);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)ToLua.CheckObject<UpgradeSpecifyHeroWatcher>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.OnHeroLevelChanged(arg0);
			// Nothing is pushed, so the call returns zero results to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurrentProcess(IntPtr L)
	{
		try
		{
			// A count of 1 is only the receiver; the method takes no further arguments.
			ToLua.CheckArgsCount(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)ToLua.CheckObject<UpgradeSpecifyHeroWatcher>(L, 1);
			int o = obj.GetCurrentProcess();
			// The int result is pushed as a Lua integer, and returning 1 tells Lua that one value
			// is on the stack.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTargetProcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)ToLua.CheckObject<UpgradeSpecifyHeroWatcher>(L, 1);
			int o = obj.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveEventAfterTaskComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)ToLua.CheckObject<UpgradeSpecifyHeroWatcher>(L, 1);
			obj.RemoveEventAfterTaskComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The receiver is read with ToObject rather than CheckObject, so a nil or mismatched receiver
	/// is not rejected up front. Instead, the cast or the field read throws. o is declared outside
	/// the try so that the catch can pass it, along with the nil-index message, to
	/// toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLastHeroLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)o;
			int ret = obj.mLastHeroLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastHeroLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTargetLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)o;
			int ret = obj.mTargetLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)o;
			Hero ret = obj.hero;
			// The Hero reference is pushed as a Lua object rather than a number.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLastHeroLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)o;
			// luaL_checknumber rejects a non-number value. The cast then truncates toward zero, so
			// 7.8 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mLastHeroLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastHeroLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTargetLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mTargetLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UpgradeSpecifyHeroWatcher obj = (UpgradeSpecifyHeroWatcher)o;
			// Unlike the receiver, the new value is type-checked with CheckObject<Hero> before it
			// is assigned.
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.hero = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}
}
