/*
 * Binds SingleBaseDispatchTask to Lua with System.Object as its base, and the other dispatch-task
 * bindings in this document name it as their parent. Run, NextTask and OnError each forward to the
 * task passed as the only argument. nextTask and myTaskChain can be read and written, linking a
 * task to a following task and to a DispatchTaskChain. Every callback traps C# exceptions and
 * reports them as Lua errors.
 */
using System;
using LuaInterface;

public class SingleBaseDispatchTaskWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SingleBaseDispatchTask), typeof(System.Object), "SingleBaseDispatchTask");
		L.RegFunction("Run", Run);
		L.RegFunction("NextTask", NextTask);
		L.RegFunction("OnError", OnError);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("nextTask", get_nextTask, set_nextTask);
		L.RegVar("myTaskChain", get_myTaskChain, set_myTaskChain);
		// DispatchedHeroList has no setter, so Lua can only read it.
		L.RegVar("DispatchedHeroList", get_DispatchedHeroList, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		try
		{
			// Only the task itself is allowed on the stack, so Lua has to use method syntax such
			// as task:Run().
			ToLua.CheckArgsCount(L, 1);
			SingleBaseDispatchTask obj = (SingleBaseDispatchTask)ToLua.CheckObject<SingleBaseDispatchTask>(L, 1);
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
			SingleBaseDispatchTask obj = (SingleBaseDispatchTask)ToLua.CheckObject<SingleBaseDispatchTask>(L, 1);
			// NextTask returns nothing to Lua, so the callback pushes no results.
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
			SingleBaseDispatchTask obj = (SingleBaseDispatchTask)ToLua.CheckObject<SingleBaseDispatchTask>(L, 1);
			obj.OnError();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextTask(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type, so a receiver of the wrong type fails at the cast
			// below and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			SingleBaseDispatchTask obj = (SingleBaseDispatchTask)o;
			SingleBaseDispatchTask ret = obj.nextTask;
			// PushObject wraps the task using the type of the object itself, so a subclass
			// instance stored in nextTask reaches Lua as that subclass.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// If the receiver is nil, reading the field throws, and this message names the field
			// that was indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nextTask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_myTaskChain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleBaseDispatchTask obj = (SingleBaseDispatchTask)o;
			DispatchTaskChain ret = obj.myTaskChain;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myTaskChain on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DispatchedHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleBaseDispatchTask obj = (SingleBaseDispatchTask)o;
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
	static int set_nextTask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleBaseDispatchTask obj = (SingleBaseDispatchTask)o;
			// The generic CheckObject accepts any SingleBaseDispatchTask, subclasses included, as
			// the successor.
			SingleBaseDispatchTask arg0 = (SingleBaseDispatchTask)ToLua.CheckObject<SingleBaseDispatchTask>(L, 2);
			obj.nextTask = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nextTask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_myTaskChain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SingleBaseDispatchTask obj = (SingleBaseDispatchTask)o;
			// The chain passed from Lua replaces the task's current myTaskChain reference.
			DispatchTaskChain arg0 = (DispatchTaskChain)ToLua.CheckObject<DispatchTaskChain>(L, 2);
			obj.myTaskChain = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myTaskChain on a nil value");
		}
	}
}
