/*
 * Binds GameObjectListenerEx1 into a tolua LuaState so scripts can call its six lifecycle methods,
 * compare instances, and get or replace its six System.Action callbacks. Register maps each Lua
 * name to a static stub. Each stub takes self from Lua stack index 1 and, for setters, the new
 * value from index 2. It calls the component, pushes any result, and returns the count of values
 * pushed. Any C# exception inside a stub is caught and handed back to Lua as a Lua error, so it
 * never propagates out through the native call.
 */
using System;
using LuaInterface;

public class GameObjectListenerEx1Wrap
{
	/// <summary>
	/// Names registered between BeginClass and EndClass attach to the GameObjectListenerEx1 class
	/// table, which is declared with MonoBehaviour as its base; EndClass closes that block.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameObjectListenerEx1), typeof(UnityEngine.MonoBehaviour), "GameObjectListenerEx1");
		L.RegFunction("Awake", Awake);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("Start", Start);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("Update", Update);
		// __eq and __tostring are Lua metamethods, so the == operator and tostring() applied to
		// these objects in Lua go to op_Equality and ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter stub with a setter stub: reading obj.Event_Awake in Lua runs
		// get_Event_Awake, and assigning to it runs set_Event_Awake.
		L.RegVar("Event_Awake", get_Event_Awake, set_Event_Awake);
		L.RegVar("Event_OnEnable", get_Event_OnEnable, set_Event_OnEnable);
		L.RegVar("Event_Start", get_Event_Start, set_Event_Start);
		L.RegVar("Event_OnDisable", get_Event_OnDisable, set_Event_OnDisable);
		L.RegVar("Event_OnDestroy", get_Event_OnDestroy, set_Event_OnDestroy);
		L.RegVar("Event_OnUpdate", get_Event_OnUpdate, set_Event_OnUpdate);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static stub as a callback that native Lua code invokes, which
	/// ahead-of-time compiled Mono builds need for functions handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			// Exactly one argument, the component itself, is accepted, so scripts must use
			// obj:Awake(); a dot call without self, or one with extra arguments, raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if the value at index 1 is not a GameObjectListenerEx1.
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)ToLua.CheckObject<GameObjectListenerEx1>(L, 1);
			obj.Awake();
			// Returning 0 tells Lua the call leaves no results on the stack.
			return 0;
		}
		catch(Exception e)
		{
			// The C# exception is converted into a Lua error here so it surfaces in the calling
			// script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)ToLua.CheckObject<GameObjectListenerEx1>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)ToLua.CheckObject<GameObjectListenerEx1>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)ToLua.CheckObject<GameObjectListenerEx1>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)ToLua.CheckObject<GameObjectListenerEx1>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)ToLua.CheckObject<GameObjectListenerEx1>(L, 1);
			// Same single-self-argument rule as Awake; this lets a script run one update step by
			// hand, outside Unity's own frame loop.
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// ToObject is used instead of CheckObject, so any two UnityEngine.Object values can be
			// compared, not only listeners; a value of another type fails the cast and becomes a
			// Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to null instead of being compared by reference alone.
			bool o = arg0 == arg1;
			// One boolean is pushed, which is why 1 is returned.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_Awake(IntPtr L)
	{
		// o is declared before the try so the catch can pass along whatever self was read; it
		// stays null if ToObject itself threw.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast is not type-checked first: a wrong type throws InvalidCastException, and a
			// null self throws on the field read below; both end in the catch.
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action ret = obj.Event_Awake;
			// The stored Action is pushed as the single result.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The handler gets o plus a message describing a nil self, for the case where no
			// component was found at index 1.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Awake on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_OnEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action ret = obj.Event_OnEnable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_Start(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action ret = obj.Event_Start;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Start on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_OnDisable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action ret = obj.Event_OnDisable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnDisable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_OnDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action ret = obj.Event_OnDestroy;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnDestroy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_OnUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			// Reads the per-frame callback with the same unchecked cast and catch path as the
			// other getters.
			System.Action ret = obj.Event_OnUpdate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_Awake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			// CheckDelegate converts the Lua value at index 2 into a System.Action and raises an
			// error for values it cannot convert.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Plain assignment replaces any earlier callback instead of adding to it, so one
			// script assigning this field discards another's.
			obj.Event_Awake = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Awake on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_OnEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_OnEnable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_Start(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Start = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Start on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_OnDisable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_OnDisable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnDisable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_OnDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_OnDestroy = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnDestroy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_OnUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListenerEx1 obj = (GameObjectListenerEx1)o;
			// The per-frame callback setter follows the same rules as the others, and returns 0
			// because a Lua assignment yields no values.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_OnUpdate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnUpdate on a nil value");
		}
	}
}
