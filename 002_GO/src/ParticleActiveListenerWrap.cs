/*
 * Registers ParticleActiveListener with the Lua state so scripts can call its enable, disable and
 * destroy hooks, compare instances, and read or replace its two event delegates. BeginClass opens
 * the class with MonoBehaviour as its base and EndClass closes it, so every RegFunction and RegVar
 * call between them lands on this class. Each callback reads its arguments from the Lua stack,
 * forwards them to the component, and returns how many values it pushed. Any exception is turned
 * into a Lua error by toluaL_exception rather than crossing back through the native callback.
 */
using LuaInterface;

public class ParticleActiveListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ParticleActiveListener), typeof(UnityEngine.MonoBehaviour), "ParticleActiveListener");
		L.RegFunction("OnEnable", new LuaInterface.LuaCSFunction(OnEnable));
		L.RegFunction("OnDisable", new LuaInterface.LuaCSFunction(OnDisable));
		L.RegFunction("OnDestroy", new LuaInterface.LuaCSFunction(OnDestroy));
		// __eq compares with UnityEngine.Object's overloaded equality rather than raw reference
		// identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so the delegate field reads and assigns like a
		// plain Lua property.
		L.RegVar("Event_ActiveState_Changed", new LuaInterface.LuaCSFunction(get_Event_ActiveState_Changed), new LuaInterface.LuaCSFunction(set_Event_ActiveState_Changed));
		L.RegVar("Event_Destroyed", new LuaInterface.LuaCSFunction(get_Event_Destroyed), new LuaInterface.LuaCSFunction(set_Event_Destroyed));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnEnable(System.IntPtr L)
	{
		try
		{
			// The hook takes exactly one argument, the component itself as the colon-call
			// receiver, and CheckObject raises if it is missing or of another type.
			ToLua.CheckArgsCount(L, 1);
			ParticleActiveListener obj = (ParticleActiveListener)ToLua.CheckObject<ParticleActiveListener>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDisable(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ParticleActiveListener obj = (ParticleActiveListener)ToLua.CheckObject<ParticleActiveListener>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDestroy(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ParticleActiveListener obj = (ParticleActiveListener)ToLua.CheckObject<ParticleActiveListener>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used here rather than CheckObject, so either side may be nil or any
			// Unity object; a failed cast on a non-Unity value is caught below.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0==arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so one result is reported.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_ActiveState_Changed(System.IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception, which uses
		// it to report indexing a nil value instead of a generic error.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleActiveListener obj = (ParticleActiveListener)o;
			// Whatever delegate is currently stored is pushed, including null when no handler has
			// been set.
			System.Action<bool> ret = obj.Event_ActiveState_Changed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ActiveState_Changed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Destroyed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleActiveListener obj = (ParticleActiveListener)o;
			System.Action ret = obj.Event_Destroyed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Destroyed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_ActiveState_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleActiveListener obj = (ParticleActiveListener)o;
			// CheckDelegate converts the Lua function at slot 2 into an Action<bool>, and the
			// plain assignment replaces any existing handler rather than adding to it.
			System.Action<bool> arg0 = (System.Action<bool>)ToLua.CheckDelegate<System.Action<bool>>(L, 2);
			obj.Event_ActiveState_Changed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ActiveState_Changed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_Destroyed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleActiveListener obj = (ParticleActiveListener)o;
			// Same as the setter above but for a parameterless Action, so the Lua function is
			// called with no arguments.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Destroyed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Destroyed on a nil value");
		}
	}
}
