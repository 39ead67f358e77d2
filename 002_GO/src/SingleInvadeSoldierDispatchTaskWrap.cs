/*
 * Exposes SingleInvadeSoldierDispatchTask to Lua through ToLua, with SingleBaseDispatchTask as its
 * registered base. Register binds Run, NextTask, OnError, a two-argument New constructor,
 * tostring, and accessors for mSoldierId, mHeroList and the read-only DispatchedHeroList. Each
 * callback reads its arguments from the Lua stack, calls into the C# object, pushes any result and
 * returns how many values it pushed. Exceptions are caught and turned into Lua errors through
 * toluaL_exception.
 */
using UnityEngine;
using System;
using LuaInterface;

public class SingleInvadeSoldierDispatchTaskWrap
{
	public static void Register(LuaState L)
	{
		// Every registration between BeginClass and EndClass is attached to this class's Lua
		// table.
		L.BeginClass(typeof(SingleInvadeSoldierDispatchTask), typeof(SingleBaseDispatchTask), "SingleInvadeSoldierDispatchTask");
		L.RegFunction("Run", Run);
		L.RegFunction("NextTask", NextTask);
		L.RegFunction("OnError", OnError);
		L.RegFunction("New", _CreateSingleInvadeSoldierDispatchTask);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mSoldierId", get_mSoldierId, set_mSoldierId);
		L.RegVar("mHeroList", get_mHeroList, set_mHeroList);
		// With a null setter, Lua can read DispatchedHeroList but no setter is bound for assigning
		// it.
		L.RegVar("DispatchedHeroList", get_DispatchedHeroList, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSingleInvadeSoldierDispatchTask(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New needs exactly a soldier id and a hero list. A call with one or three arguments
			// reaches the throw below.
			if (count == 2)
			{
				SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 1, typeof(SoldierId));
				System.Collections.Generic.List<Hero> arg1 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
				SingleInvadeSoldierDispatchTask obj = new SingleInvadeSoldierDispatchTask(arg0,arg1);
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new task, is on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SingleInvadeSoldierDispatchTask.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		try
		{
			// The only argument is the task itself, as in task:Run(). Any other count raises an
			// error, and nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			SingleInvadeSoldierDispatchTask obj = (SingleInvadeSoldierDispatchTask)ToLua.CheckObject<SingleInvadeSoldierDispatchTask>(L, 1);
			obj.Run();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NextTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SingleInvadeSoldierDispatchTask obj = (SingleInvadeSoldierDispatchTask)ToLua.CheckObject<SingleInvadeSoldierDispatchTask>(L, 1);
			obj.NextTask();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnError(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SingleInvadeSoldierDispatchTask obj = (SingleInvadeSoldierDispatchTask)ToLua.CheckObject<SingleInvadeSoldierDispatchTask>(L, 1);
			obj.OnError();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mSoldierId(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass the possibly-null target along
		// with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A wrong type fails at the cast on the next line, and
			// the catch below turns that failure into a Lua error.
			o = ToLua.ToObject(L, 1);
			SingleInvadeSoldierDispatchTask obj = (SingleInvadeSoldierDispatchTask)o;
			SoldierId ret = obj.mSoldierId;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldierId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleInvadeSoldierDispatchTask obj = (SingleInvadeSoldierDispatchTask)o;
			System.Collections.Generic.List<Hero> ret = obj.mHeroList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DispatchedHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleInvadeSoldierDispatchTask obj = (SingleInvadeSoldierDispatchTask)o;
			System.Collections.Generic.List<Hero> ret = obj.DispatchedHeroList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DispatchedHeroList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSoldierId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleInvadeSoldierDispatchTask obj = (SingleInvadeSoldierDispatchTask)o;
			// The value at stack index 2 is type-checked before the assignment, so a mismatched
			// value raises an error and mSoldierId keeps its old value.
			SoldierId arg0 = (SoldierId)ToLua.CheckObject(L, 2, typeof(SoldierId));
			obj.mSoldierId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldierId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleInvadeSoldierDispatchTask obj = (SingleInvadeSoldierDispatchTask)o;
			// As with mSoldierId, a value that is not a List<Hero> fails the check and leaves
			// mHeroList unchanged.
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.mHeroList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroList on a nil value");
		}
	}
}
