/*
 * Makes SingleFamilyTeamDispatchTask usable from Lua as a child of SingleBaseDispatchTask. New
 * builds the task from a single hero list. Run, NextTask and OnError forward to the task given as
 * self. mHeroList can be read and replaced, while DispatchedHeroList is read-only. Every callback
 * wraps its work in try/catch so that C# exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class SingleFamilyTeamDispatchTaskWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SingleFamilyTeamDispatchTask), typeof(SingleBaseDispatchTask), "SingleFamilyTeamDispatchTask");
		L.RegFunction("Run", Run);
		L.RegFunction("NextTask", NextTask);
		L.RegFunction("OnError", OnError);
		L.RegFunction("New", _CreateSingleFamilyTeamDispatchTask);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mHeroList", get_mHeroList, set_mHeroList);
		L.RegVar("DispatchedHeroList", get_DispatchedHeroList, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSingleFamilyTeamDispatchTask(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the one-argument form, New(heroList), is accepted, and any other argument count
			// raises the invalid-arguments error.
			if (count == 1)
			{
				System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<Hero>));
				SingleFamilyTeamDispatchTask obj = new SingleFamilyTeamDispatchTask(arg0);
				// One result, the new task, is left on the stack for the Lua caller.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SingleFamilyTeamDispatchTask.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		try
		{
			// Exactly one stack slot, the task, is allowed, so Lua has to call task:Run().
			ToLua.CheckArgsCount(L, 1);
			SingleFamilyTeamDispatchTask obj = (SingleFamilyTeamDispatchTask)ToLua.CheckObject<SingleFamilyTeamDispatchTask>(L, 1);
			obj.Run();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NextTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SingleFamilyTeamDispatchTask obj = (SingleFamilyTeamDispatchTask)ToLua.CheckObject<SingleFamilyTeamDispatchTask>(L, 1);
			// NextTask runs on the family-team task given as self and pushes nothing back to Lua.
			obj.NextTask();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnError(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SingleFamilyTeamDispatchTask obj = (SingleFamilyTeamDispatchTask)ToLua.CheckObject<SingleFamilyTeamDispatchTask>(L, 1);
			// OnError receives only the task, so Lua cannot supply error details through this
			// call.
			obj.OnError();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil, the field read on the next lines throws and the catch reports the
			// mHeroList nil-index message.
			o = ToLua.ToObject(L, 1);
			SingleFamilyTeamDispatchTask obj = (SingleFamilyTeamDispatchTask)o;
			System.Collections.Generic.List<Hero> ret = obj.mHeroList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DispatchedHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleFamilyTeamDispatchTask obj = (SingleFamilyTeamDispatchTask)o;
			System.Collections.Generic.List<Hero> ret = obj.DispatchedHeroList;
			// DispatchedHeroList is read here, but no setter is registered for it, so Lua cannot
			// assign it.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DispatchedHeroList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleFamilyTeamDispatchTask obj = (SingleFamilyTeamDispatchTask)o;
			// CheckObject rejects a slot-2 value that is not a List<Hero> before the field is
			// changed.
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.mHeroList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroList on a nil value");
		}
	}
}
