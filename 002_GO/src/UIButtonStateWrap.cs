/*
 * Registers UIButtonState with a tolua LuaState as a MonoBehaviour-derived class. Scripts get
 * equality, tostring, the press and release sprites, and two separately named press flags. Each
 * callback reads the receiver from stack index 1 and any new value from index 2. It returns the
 * count of pushed values, and a thrown exception is turned into a Lua error.
 */
using System;
using LuaInterface;

public class UIButtonStateWrap
{
	public static void Register(LuaState L)
	{
		// The third argument is the class name scripts use, and the MonoBehaviour base lets
		// inherited members resolve through the base class.
		L.BeginClass(typeof(UIButtonState), typeof(UnityEngine.MonoBehaviour), "UIButtonState");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("pressSprite", get_pressSprite, set_pressSprite);
		L.RegVar("releaseSprite", get_releaseSprite, set_releaseSprite);
		L.RegVar("press", get_press, set_press);
		L.RegVar("Press", get_Press, set_Press);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == overload applies here because both values are typed as
			// UnityEngine.Object, so a destroyed component equals nil.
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
	static int get_pressSprite(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is not type-checked here. A nil or wrong-typed value throws at the cast
			// or member access, and the catch reports it with the member's name.
			o = ToLua.ToObject(L, 1);
			UIButtonState obj = (UIButtonState)o;
		    UISprite ret = obj.pressSprite;
			// The sprite is pushed as a Unity object, and 1 is returned for that single value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_releaseSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonState obj = (UIButtonState)o;
		    UISprite ret = obj.releaseSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index releaseSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_press(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonState obj = (UIButtonState)o;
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
			UIButtonState obj = (UIButtonState)o;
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
	static int set_pressSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonState obj = (UIButtonState)o;
			// CheckObject<UISprite> raises a Lua error when the value at index 2 is not a
			// UISprite, so no assignment happens.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.pressSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_releaseSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonState obj = (UIButtonState)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.releaseSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index releaseSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_press(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonState obj = (UIButtonState)o;
		    // A non-boolean at index 2 raises a Lua error before press is written.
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
			UIButtonState obj = (UIButtonState)o;
		    System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Setters push nothing, so they return 0.
			obj.Press = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Press on a nil value");
		}
	}
}
