/*
 * Registers UIButtonStateEx with a tolua LuaState as a class derived from MonoBehaviour. Each Lua
 * access then runs one of the static callbacks below, which read arguments from the Lua stack, act
 * on the component and push any result back. Every callback returns how many values it pushed and
 * turns a thrown exception into a Lua error. Register must run before scripts touch the class.
 */
using System;
using LuaInterface;

public class UIButtonStateExWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class registration and EndClass closes it, so every RegFunction and
		// RegVar call has to sit between the two.
		L.BeginClass(typeof(UIButtonStateEx), typeof(UnityEngine.MonoBehaviour), "UIButtonStateEx");
		L.RegFunction("SwitchButtonState", SwitchButtonState);
		// __eq and __tostring are Lua metamethods, so == and tostring() on the component in
		// scripts run these callbacks.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("pressObj", get_pressObj, set_pressObj);
		L.RegVar("releaseObj", get_releaseObj, set_releaseObj);
		// press and Press are registered as two separate fields because Lua names are
		// case-sensitive, and each maps to its own member.
		L.RegVar("press", get_press, set_press);
		L.RegVar("Press", get_Press, set_Press);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable callback, which ahead-of-time
	/// compiled Mono builds need for functions handed to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchButtonState(IntPtr L)
	{
		try
		{
			// Arity and type are checked first, so a wrong call raises a Lua error before
			// SwitchButtonState runs; the result is 0 because nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 1);
			obj.SwitchButtonState();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object so that == uses Unity's overload, under
			// which a destroyed component compares equal to nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pressObj(IntPtr L)
	{
		object o = null;

		try
		{
			// Getters and setters fetch the receiver with ToObject rather than a checked call. A
			// nil receiver therefore fails at the member access, and a receiver of another type
			// fails at the cast; both failures land in the catch.
			o = ToLua.ToObject(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)o;
		    System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.pressObj;
			// One value is pushed, hence the return of 1.
			ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.GameObject>>(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The receiver and the message are passed along so the error can name the member when
			// a nil receiver caused the failure.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_releaseObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)o;
		    System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.releaseObj;
			ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.GameObject>>(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index releaseObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_press(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)o;
		    bool ret = obj.press;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index press on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Press(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)o;
		    bool ret = obj.Press;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Press on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pressObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)o;
			// The value at index 2 must be a List of GameObject, or CheckObject raises a Lua error
			// before anything is assigned.
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.pressObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_releaseObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)o;
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.releaseObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index releaseObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_press(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)o;
		    // luaL_checkboolean rejects a non-boolean at index 2, so bad input leaves the field
		    // unchanged.
		    System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.press = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index press on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Press(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonStateEx obj = (UIButtonStateEx)o;
		    System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Press = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Press on a nil value");
		}
	}
}
