/*
 * Exposes FamousHeroCountTaskWatcher to Lua through ToLua, with BaseTaskWatcher as its base class.
 * Register binds a constructor, four instance methods, a tostring hook and two integer fields,
 * each to one static callback below. Each callback reads its arguments from the Lua stack at L,
 * calls the C# object, pushes any result and returns the number of values pushed. Exceptions are
 * caught and passed to toluaL_exception, so they reach Lua as errors instead of unwinding through
 * the native call. Register has to run on the LuaState before Lua code uses
 * FamousHeroCountTaskWatcher.
 */
using System;
using LuaInterface;

public class FamousHeroCountTaskWatcherWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass names BaseTaskWatcher as the base, so members bound for that type stay
		// reachable on these objects; every RegFunction and RegVar up to EndClass attaches to this
		// class table.
		L.BeginClass(typeof(FamousHeroCountTaskWatcher), typeof(BaseTaskWatcher), "FamousHeroCountTaskWatcher");
		L.RegFunction("OnHeroGainedChanged", new LuaCSFunction(FamousHeroCountTaskWatcherWrap.OnHeroGainedChanged));
		L.RegFunction("GetCurrentProcess", new LuaCSFunction(FamousHeroCountTaskWatcherWrap.GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaCSFunction(FamousHeroCountTaskWatcherWrap.GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaCSFunction(FamousHeroCountTaskWatcherWrap.RemoveEventAfterTaskComplete));
		// Lua constructs through New, e.g. FamousHeroCountTaskWatcher.New(5, fn), which is routed
		// to _CreateFamousHeroCountTaskWatcher.
		L.RegFunction("New", new LuaCSFunction(FamousHeroCountTaskWatcherWrap._CreateFamousHeroCountTaskWatcher));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua reads and writes of obj.mFamousHeroCount go
		// straight to the C# field with no range check.
		L.RegVar("mFamousHeroCount", new LuaCSFunction(FamousHeroCountTaskWatcherWrap.get_mFamousHeroCount), new LuaCSFunction(FamousHeroCountTaskWatcherWrap.set_mFamousHeroCount));
		L.RegVar("mTargetCount", new LuaCSFunction(FamousHeroCountTaskWatcherWrap.get_mTargetCount), new LuaCSFunction(FamousHeroCountTaskWatcherWrap.set_mTargetCount));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFamousHeroCountTaskWatcher(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count; only exactly two (target count and callback)
			// are accepted, and any other count raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// luaL_checknumber raises a Lua error for a non-number; the int cast drops the
				// fraction, so 3.9 becomes 3 and -3.9 becomes -3.
				int targetCount = (int)LuaDLL.luaL_checknumber(L, 1);
				// CheckDelegate turns the Lua function in slot 2 into an Action.
				Action action = (Action)ToLua.CheckDelegate<Action>(L, 2);
				FamousHeroCountTaskWatcher o = new FamousHeroCountTaskWatcher(targetCount, action);
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one value, the new object, was pushed.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamousHeroCountTaskWatcher.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnHeroGainedChanged(IntPtr L)
	{
		int result;
		try
		{
			// Slot 1 is the instance itself, as in obj:OnHeroGainedChanged(), so no further
			// arguments are allowed; returning 0 gives Lua no results.
			ToLua.CheckArgsCount(L, 1);
			FamousHeroCountTaskWatcher famousHeroCountTaskWatcher = (FamousHeroCountTaskWatcher)ToLua.CheckObject<FamousHeroCountTaskWatcher>(L, 1);
			famousHeroCountTaskWatcher.OnHeroGainedChanged();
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
			FamousHeroCountTaskWatcher famousHeroCountTaskWatcher = (FamousHeroCountTaskWatcher)ToLua.CheckObject<FamousHeroCountTaskWatcher>(L, 1);
			int currentProcess = famousHeroCountTaskWatcher.GetCurrentProcess();
			// The int is pushed as a Lua integer, and returning 1 hands back exactly that value.
			LuaDLL.lua_pushinteger(L, currentProcess);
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
			FamousHeroCountTaskWatcher famousHeroCountTaskWatcher = (FamousHeroCountTaskWatcher)ToLua.CheckObject<FamousHeroCountTaskWatcher>(L, 1);
			int targetProcess = famousHeroCountTaskWatcher.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, targetProcess);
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
			FamousHeroCountTaskWatcher famousHeroCountTaskWatcher = (FamousHeroCountTaskWatcher)ToLua.CheckObject<FamousHeroCountTaskWatcher>(L, 1);
			famousHeroCountTaskWatcher.RemoveEventAfterTaskComplete();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFamousHeroCount(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception. If slot 1
		// was nil, obj is null and the field read throws, which is reported with the nil-index
		// message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamousHeroCountTaskWatcher famousHeroCountTaskWatcher = (FamousHeroCountTaskWatcher)obj;
			int mFamousHeroCount = famousHeroCountTaskWatcher.mFamousHeroCount;
			LuaDLL.lua_pushinteger(L, mFamousHeroCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFamousHeroCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTargetCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamousHeroCountTaskWatcher famousHeroCountTaskWatcher = (FamousHeroCountTaskWatcher)obj;
			int mTargetCount = famousHeroCountTaskWatcher.mTargetCount;
			LuaDLL.lua_pushinteger(L, mTargetCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTargetCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFamousHeroCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamousHeroCountTaskWatcher famousHeroCountTaskWatcher = (FamousHeroCountTaskWatcher)obj;
			// Slot 2 holds the new value and is truncated like the constructor argument, so 7.5
			// stores 7.
			int mFamousHeroCount = (int)LuaDLL.luaL_checknumber(L, 2);
			famousHeroCountTaskWatcher.mFamousHeroCount = mFamousHeroCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFamousHeroCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTargetCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamousHeroCountTaskWatcher famousHeroCountTaskWatcher = (FamousHeroCountTaskWatcher)obj;
			int mTargetCount = (int)LuaDLL.luaL_checknumber(L, 2);
			famousHeroCountTaskWatcher.mTargetCount = mTargetCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTargetCount on a nil value");
		}
		return result;
	}
}
