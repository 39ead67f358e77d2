/*
 * Exposes SingleAttackCitySoldierDispatchTask to Lua through ToLua, as a class that names
 * SingleBaseDispatchTask as its base. Register binds names to static callbacks that Lua calls
 * natively. Each callback reads its arguments from the Lua stack, casts the first one to the task,
 * and then calls the C# constructor, Run, or a field. Its return value tells Lua how many results
 * it pushed. Every callback catches C# exceptions and hands them to toluaL_exception, so they
 * become Lua errors instead of escaping into native code.
 */
using System;
using LuaInterface;

public class SingleAttackCitySoldierDispatchTaskWrap
{
	public static void Register(LuaState L)
	{
		// Only Run is registered as a method here, while NextTask and OnError are registered on
		// the base class named as the second type.
		L.BeginClass(typeof(SingleAttackCitySoldierDispatchTask), typeof(SingleBaseDispatchTask), "SingleAttackCitySoldierDispatchTask");
		L.RegFunction("Run", Run);
		L.RegFunction("New", _CreateSingleAttackCitySoldierDispatchTask);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mAttackCityPrepareSoldierToHeros", get_mAttackCityPrepareSoldierToHeros, set_mAttackCityPrepareSoldierToHeros);
		L.RegVar("mHeroList", get_mHeroList, set_mHeroList);
		// Passing null as the setter makes DispatchedHeroList read-only from Lua.
		L.RegVar("DispatchedHeroList", get_DispatchedHeroList, null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets AOT builds hand the static method to native Lua as a callback, and every
	/// callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSingleAttackCitySoldierDispatchTask(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes exactly one argument, the soldier-to-heroes dictionary. Calling New() or
			// New(a, b) falls to the else branch and raises a Lua error.
			if (count == 1)
			{
				System.Collections.Generic.Dictionary<SoldierId, System.Collections.Generic.List<Hero>> arg0 = (System.Collections.Generic.Dictionary<SoldierId, System.Collections.Generic.List<Hero>>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<SoldierId, System.Collections.Generic.List<Hero>>));
				SingleAttackCitySoldierDispatchTask obj = new SingleAttackCitySoldierDispatchTask(arg0);
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new task, is on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SingleAttackCitySoldierDispatchTask.New");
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
			// Lua must call this as task:Run() so that the task is the single argument. Calling
			// task.Run() passes zero arguments and fails the count check.
			ToLua.CheckArgsCount(L, 1);
			SingleAttackCitySoldierDispatchTask obj = (SingleAttackCitySoldierDispatchTask)ToLua.CheckObject<SingleAttackCitySoldierDispatchTask>(L, 1);
			obj.Run();
			// Returning 0 means a Lua caller gets no results back.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAttackCityPrepareSoldierToHeros(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the receiver, which may be
		// null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleAttackCitySoldierDispatchTask obj = (SingleAttackCitySoldierDispatchTask)o;
			System.Collections.Generic.Dictionary<SoldierId, System.Collections.Generic.List<Hero>> ret = obj.mAttackCityPrepareSoldierToHeros;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAttackCityPrepareSoldierToHeros on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleAttackCitySoldierDispatchTask obj = (SingleAttackCitySoldierDispatchTask)o;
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
			SingleAttackCitySoldierDispatchTask obj = (SingleAttackCitySoldierDispatchTask)o;
			System.Collections.Generic.List<Hero> ret = obj.DispatchedHeroList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DispatchedHeroList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAttackCityPrepareSoldierToHeros(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleAttackCitySoldierDispatchTask obj = (SingleAttackCitySoldierDispatchTask)o;
			// Slot 1 holds the task and slot 2 the value being assigned, as in
			// task.mAttackCityPrepareSoldierToHeros = value. CheckObject rejects a value that is
			// not this dictionary type.
			System.Collections.Generic.Dictionary<SoldierId, System.Collections.Generic.List<Hero>> arg0 = (System.Collections.Generic.Dictionary<SoldierId, System.Collections.Generic.List<Hero>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<SoldierId, System.Collections.Generic.List<Hero>>));
			obj.mAttackCityPrepareSoldierToHeros = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAttackCityPrepareSoldierToHeros on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleAttackCitySoldierDispatchTask obj = (SingleAttackCitySoldierDispatchTask)o;
			// Assigning here replaces the task's list reference with the one supplied from Lua.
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
