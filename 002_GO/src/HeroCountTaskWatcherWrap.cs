/*
 * Exposes HeroCountTaskWatcher to Lua: a constructor, four instance methods and two integer fields
 * with getters and setters. Register must run against a LuaState before scripts touch the type. It
 * maps each Lua name to a static callback, and each callback pulls arguments off the Lua stack,
 * calls the C# member, and pushes any result back. Method callbacks validate the receiver's type
 * strictly, whereas field accessors just cast whatever sits in slot 1. Exceptions in every
 * callback become Lua errors.
 */
using System;
using LuaInterface;

public class HeroCountTaskWatcherWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseTaskWatcher as the base lets Lua reach inherited members through this class.
		// Every RegFunction and RegVar must come between BeginClass and EndClass so they attach to
		// this class's table.
		L.BeginClass(typeof(HeroCountTaskWatcher), typeof(BaseTaskWatcher), "HeroCountTaskWatcher");
		L.RegFunction("OnOwnedHeroCountChanged", OnOwnedHeroCountChanged);
		L.RegFunction("GetCurrentProcess", GetCurrentProcess);
		L.RegFunction("GetTargetProcess", GetTargetProcess);
		L.RegFunction("RemoveEventAfterTaskComplete", RemoveEventAfterTaskComplete);
		// Scripts construct instances with HeroCountTaskWatcher.New(...), which routes to
		// _CreateHeroCountTaskWatcher.
		L.RegFunction("New", _CreateHeroCountTaskWatcher);
		L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter and a setter, so the field is both readable and writable from
        // script.
        L.RegVar("mLastHeroCount", get_mLastHeroCount, set_mLastHeroCount);
        L.RegVar("mTargetCount", get_mTargetCount, set_mTargetCount);
        L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroCountTaskWatcher(IntPtr L)
	{
		try
		{
			// lua_gettop reports how many arguments Lua passed.
			int count = LuaDLL.lua_gettop(L);

			// New(5, callback) has count 2 and builds a watcher with 5 and the callback. New(5)
			// has count 1 and falls to the error branch. A non-number first argument or a
			// non-function second argument fails its check and reaches the catch.
			if (count == 2)
			{
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 1);
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
				HeroCountTaskWatcher obj = new HeroCountTaskWatcher(arg0, arg1);
				// The new object is pushed, and returning 1 tells Lua there is one result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroCountTaskWatcher.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnOwnedHeroCountChanged(IntPtr L)
	{
		try
		{
			// Exactly one argument, the watcher itself, is required. Scripts must call with colon
			// syntax, e.g. watcher:GetCurrentProcess(), because a dot call without the receiver
			// fails this check.
			ToLua.CheckArgsCount(L, 1);
			HeroCountTaskWatcher obj = (HeroCountTaskWatcher)ToLua.CheckObject<HeroCountTaskWatcher>(L, 1);
			obj.OnOwnedHeroCountChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentProcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCountTaskWatcher obj = (HeroCountTaskWatcher)ToLua.CheckObject<HeroCountTaskWatcher>(L, 1);
			Int32 o = obj.GetCurrentProcess();
			// The Int32 result is pushed as a Lua integer, and returning 1 hands it to the caller.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTargetProcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCountTaskWatcher obj = (HeroCountTaskWatcher)ToLua.CheckObject<HeroCountTaskWatcher>(L, 1);
			Int32 o = obj.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveEventAfterTaskComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroCountTaskWatcher obj = (HeroCountTaskWatcher)ToLua.CheckObject<HeroCountTaskWatcher>(L, 1);
			obj.RemoveEventAfterTaskComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mLastHeroCount(IntPtr L)
    {
        object o = null;

        try
        {
            // ToObject does no type check. A nil receiver yields null, which throws
            // NullReferenceException on the field read below, and a wrong type throws
            // InvalidCastException on the cast. Both are reported through the catch.
            o = ToLua.ToObject(L, 1);
            HeroCountTaskWatcher obj = (HeroCountTaskWatcher)o;
            Int32 ret = obj.mLastHeroCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastHeroCount on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mTargetCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            HeroCountTaskWatcher obj = (HeroCountTaskWatcher)o;
            Int32 ret = obj.mTargetCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetCount on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mLastHeroCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            HeroCountTaskWatcher obj = (HeroCountTaskWatcher)o;
            // A fractional Lua number is truncated before storing, so 3.9 becomes 3.
            Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
            obj.mLastHeroCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastHeroCount on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mTargetCount(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            HeroCountTaskWatcher obj = (HeroCountTaskWatcher)o;
            Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
            obj.mTargetCount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetCount on a nil value");
        }
    }
}
