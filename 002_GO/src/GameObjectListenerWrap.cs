/*
 * Binds GameObjectListener into a tolua LuaState in the same way as the extended wrapper, but
 * without Update or an update callback. It exposes five lifecycle calls, equality, string
 * conversion and five System.Action callbacks. Register maps names to static stubs. Each stub
 * reads self from stack index 1, and setters also read the callback from index 2. Each stub
 * returns how many values it pushed, and any exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class GameObjectListenerWrap
{
	/// <summary>
	/// Everything registered before EndClass belongs to the GameObjectListener class table,
	/// declared with MonoBehaviour as its base.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameObjectListener), typeof(UnityEngine.MonoBehaviour), "GameObjectListener");
		L.RegFunction("Awake", Awake);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("Start", Start);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("OnDestroy", OnDestroy);
		// Lua's == on two of these objects routes here via the __eq metamethod; tostring() routes
		// to ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each getter and setter pair backs one field, so reading or assigning obj.Event_Awake in
		// Lua calls the matching stub.
		L.RegVar("Event_Awake", get_Event_Awake, set_Event_Awake);
		L.RegVar("Event_OnEnable", get_Event_OnEnable, set_Event_OnEnable);
		L.RegVar("Event_Start", get_Event_Start, set_Event_Start);
		L.RegVar("Event_OnDisable", get_Event_OnDisable, set_Event_OnDisable);
		L.RegVar("Event_OnDestroy", get_Event_OnDestroy, set_Event_OnDestroy);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			// Only self is allowed, so scripts must use the colon form such as obj:Awake(); any
			// other argument count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// A value at index 1 that is not a GameObjectListener is rejected with a Lua error.
			GameObjectListener obj = (GameObjectListener)ToLua.CheckObject<GameObjectListener>(L, 1);
			obj.Awake();
			// No values are pushed, so 0 is returned.
			return 0;
		}
		catch(Exception e)
		{
			// The exception is rethrown to Lua as a script error instead of crossing the native
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObjectListener obj = (GameObjectListener)ToLua.CheckObject<GameObjectListener>(L, 1);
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
			GameObjectListener obj = (GameObjectListener)ToLua.CheckObject<GameObjectListener>(L, 1);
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
			GameObjectListener obj = (GameObjectListener)ToLua.CheckObject<GameObjectListener>(L, 1);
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
			// Invokes the component's OnDestroy directly; the component itself is not destroyed by
			// this call.
			GameObjectListener obj = (GameObjectListener)ToLua.CheckObject<GameObjectListener>(L, 1);
			obj.OnDestroy();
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
			// Two arguments are required; ToObject plus a cast to UnityEngine.Object allows
			// comparing any Unity objects, and other types fail the cast.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null, so the result is
			// not a pure reference comparison.
			bool o = arg0 == arg1;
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
		// Kept outside the try so the catch can report the self that was read, or null if reading
		// failed.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast is unchecked: a wrong type throws InvalidCastException and a null self
			// throws on the field access, and both go to the catch.
			GameObjectListener obj = (GameObjectListener)o;
			System.Action ret = obj.Event_Awake;
			// The current Action is pushed as the one return value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message describes a nil self, matching the null o case.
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
			GameObjectListener obj = (GameObjectListener)o;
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
			GameObjectListener obj = (GameObjectListener)o;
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
			GameObjectListener obj = (GameObjectListener)o;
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
			GameObjectListener obj = (GameObjectListener)o;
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
	static int set_Event_Awake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectListener obj = (GameObjectListener)o;
			// Index 2 must hold something CheckDelegate can turn into a System.Action, otherwise a
			// Lua error is raised.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Assignment overwrites whatever callback was stored before; earlier handlers are not
			// kept.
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
			GameObjectListener obj = (GameObjectListener)o;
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
			GameObjectListener obj = (GameObjectListener)o;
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
			GameObjectListener obj = (GameObjectListener)o;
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
			GameObjectListener obj = (GameObjectListener)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Replaces the destroy callback the same way.
			obj.Event_OnDestroy = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Same error path as the other setters: o and the nil-self message go to
			// toluaL_exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnDestroy on a nil value");
		}
	}
}
