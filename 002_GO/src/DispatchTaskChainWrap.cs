/*
 * Each static function below becomes a Lua-callable member of DispatchTaskChain once Register has
 * run on the LuaState, and scripts cannot reach the chain before that. Every function reads the
 * target object from stack slot 1 and checks the argument count and types. It then forwards the
 * call or reads or writes a field, pushes any result, and returns the number of values pushed. A
 * C# exception thrown anywhere inside is caught and turned into a Lua error, so it never crosses
 * into the native Lua runtime.
 */
using System;
using LuaInterface;

public class DispatchTaskChainWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar between
	/// them lands on the DispatchTaskChain table. Each RegVar pairs a getter and a setter, so Lua
	/// reads and writes of that name go through the accessors below.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DispatchTaskChain), typeof(object), "DispatchTaskChain");
		L.RegFunction("OnAllTaskFinished", OnAllTaskFinished);
		L.RegFunction("OnTaskFailed", OnTaskFailed);
		L.RegFunction("AddDispatchTask", AddDispatchTask);
		L.RegFunction("ClearAndReset", ClearAndReset);
		L.RegFunction("Run", Run);
		// New maps to the parameterless constructor, so Lua creates a chain with
		// DispatchTaskChain.New().
		L.RegFunction("New", _CreateDispatchTaskChain);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mFailedHeroList", get_mFailedHeroList, set_mFailedHeroList);
		L.RegVar("mTaskList", get_mTaskList, set_mTaskList);
		L.RegVar("mFinishTaskCallback", get_mFinishTaskCallback, set_mFinishTaskCallback);
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute lets native Lua code call this static method under ahead-of-time compilation
	/// such as IL2CPP, and every bound function here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDispatchTaskChain(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Only the zero-argument form exists: DispatchTaskChain.New() gives a fresh chain,
			// while DispatchTaskChain.New(x) has a count of 1 and raises the error below.
			if (count == 0)
			{
				DispatchTaskChain obj = new DispatchTaskChain();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new chain, sits on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DispatchTaskChain.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAllTaskFinished(IntPtr L)
	{
		try
		{
			// Exactly one argument, the chain itself, is accepted, so obj:OnAllTaskFinished()
			// passes the check and any extra argument fails it.
			ToLua.CheckArgsCount(L, 1);
			DispatchTaskChain obj = (DispatchTaskChain)ToLua.CheckObject<DispatchTaskChain>(L, 1);
			obj.OnAllTaskFinished();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnTaskFailed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DispatchTaskChain obj = (DispatchTaskChain)ToLua.CheckObject<DispatchTaskChain>(L, 1);
			// The second argument is checked against List<Hero>, so Lua must pass a C# list object
			// of that type, such as one read from mFailedHeroList.
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.OnTaskFailed(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddDispatchTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DispatchTaskChain obj = (DispatchTaskChain)ToLua.CheckObject<DispatchTaskChain>(L, 1);
			// The task's type is checked before AddDispatchTask is called, so a wrongly typed
			// argument never reaches the chain.
			SingleBaseDispatchTask arg0 = (SingleBaseDispatchTask)ToLua.CheckObject<SingleBaseDispatchTask>(L, 2);
			obj.AddDispatchTask(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAndReset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DispatchTaskChain obj = (DispatchTaskChain)ToLua.CheckObject<DispatchTaskChain>(L, 1);
			obj.ClearAndReset();
			return 0;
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
			ToLua.CheckArgsCount(L, 2);
			DispatchTaskChain obj = (DispatchTaskChain)ToLua.CheckObject<DispatchTaskChain>(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into an Action<List<Hero>>, the same
			// type as mFinishTaskCallback, so the callback Run gets takes a hero list.
			Action<System.Collections.Generic.List<Hero>> arg0 = (Action<System.Collections.Generic.List<Hero>>)ToLua.CheckDelegate<Action<System.Collections.Generic.List<Hero>>>(L, 2);
			obj.Run(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFailedHeroList(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1. When
		// the target is nil, obj is null, the field read throws, and the nil-value message is what
		// gets reported.
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			// ToObject does no type check, so a value in slot 1 that is not a chain fails at this
			// cast and is reported through the catch.
			DispatchTaskChain obj = (DispatchTaskChain)o;
			System.Collections.Generic.List<Hero> ret = obj.mFailedHeroList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFailedHeroList on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTaskList(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DispatchTaskChain obj = (DispatchTaskChain)o;
			System.Collections.Generic.List<SingleBaseDispatchTask> ret = obj.mTaskList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTaskList on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mFinishTaskCallback(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DispatchTaskChain obj = (DispatchTaskChain)o;
			Action<System.Collections.Generic.List<Hero>> ret = obj.mFinishTaskCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinishTaskCallback on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFailedHeroList(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DispatchTaskChain obj = (DispatchTaskChain)o;
			// The new list is type-checked before the assignment, so a wrongly typed value throws
			// first and leaves mFailedHeroList unchanged.
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.mFailedHeroList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFailedHeroList on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTaskList(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DispatchTaskChain obj = (DispatchTaskChain)o;
			// As with the hero list, a value that fails the List<SingleBaseDispatchTask> check
			// leaves mTaskList as it was.
			System.Collections.Generic.List<SingleBaseDispatchTask> arg0 = (System.Collections.Generic.List<SingleBaseDispatchTask>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SingleBaseDispatchTask>));
			obj.mTaskList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTaskList on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinishTaskCallback(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			DispatchTaskChain obj = (DispatchTaskChain)o;
			// A Lua function assigned here becomes the delegate stored in mFinishTaskCallback,
			// which is the same type that Run accepts.
			Action<System.Collections.Generic.List<Hero>> arg0 = (Action<System.Collections.Generic.List<Hero>>)ToLua.CheckDelegate<Action<System.Collections.Generic.List<Hero>>>(L, 2);
			obj.mFinishTaskCallback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinishTaskCallback on a nil value");
		}
	}
}
