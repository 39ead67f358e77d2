/*
 * Exposes the UIKeyBinding component to ToLua scripts: Register builds a Lua class table holding
 * static helpers, equality and tostring metamethods, and property accessors. Each callback reads
 * its arguments from the Lua stack starting at index 1, calls the matching UIKeyBinding member,
 * pushes its results and returns how many values it pushed. Every callback wraps its work in
 * try/catch and hands any exception to toluaL_exception, so a bad argument becomes a Lua error.
 * Registration must happen between BeginClass and EndClass.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UIKeyBindingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Names MonoBehaviour as the base type; everything registered until EndClass goes into the
		// UIKeyBinding table.
		L.BeginClass(typeof(UIKeyBinding), typeof(MonoBehaviour), "UIKeyBinding");
		L.RegFunction("IsBound", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.IsBound));
		L.RegFunction("IsModifierActive", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.IsModifierActive));
		L.RegFunction("ToString", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.ToString));
		L.RegFunction("GetString", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.GetString));
		L.RegFunction("GetKeyCode", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.GetKeyCode));
		L.RegFunction("GetActiveModifier", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.GetActiveModifier));
		// Maps Lua's == onto op_Equality, which compares the two values as UnityEngine.Object so
		// Unity's own equality operator decides the result.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.op_Equality));
		// __tostring uses ToLua's generic handler, separate from the ToString function registered
		// above.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("keyCode", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.get_keyCode), new LuaInterface.LuaCSFunction(UIKeyBindingWrap.set_keyCode));
		L.RegVar("modifier", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.get_modifier), new LuaInterface.LuaCSFunction(UIKeyBindingWrap.set_modifier));
		L.RegVar("action", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.get_action), new LuaInterface.LuaCSFunction(UIKeyBindingWrap.set_action));
		// No setter is given, so captionText can be read but not assigned from Lua.
		L.RegVar("captionText", new LuaInterface.LuaCSFunction(UIKeyBindingWrap.get_captionText), null);
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly one argument, a KeyCode at index 1, and returns one boolean from
	/// UIKeyBinding.IsBound. A wrong count or type throws inside the try and surfaces as a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsBound(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			KeyCode key = (KeyCode)LuaInterface.ToLua.CheckObject(L, 1, typeof(KeyCode));
			bool value = UIKeyBinding.IsBound(key);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Same pattern as IsBound, but the single argument must be a UIKeyBinding.Modifier.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsModifierActive(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIKeyBinding.Modifier modifier = (UIKeyBinding.Modifier)LuaInterface.ToLua.CheckObject(L, 1, typeof(UIKeyBinding.Modifier));
			bool value = UIKeyBinding.IsModifierActive(modifier);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Called with colon syntax, the instance at index 1 is the one argument CheckArgsCount
	/// expects; one string is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ToString(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIKeyBinding uIKeyBinding = (UIKeyBinding)LuaInterface.ToLua.CheckObject<UIKeyBinding>(L, 1);
			string value = uIKeyBinding.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the key at index 1 and the modifier at index 2, in that order, and returns one string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetString(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			KeyCode key = (KeyCode)LuaInterface.ToLua.CheckObject(L, 1, typeof(KeyCode));
			UIKeyBinding.Modifier modifier = (UIKeyBinding.Modifier)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIKeyBinding.Modifier));
			string str = UIKeyBinding.GetString(key, modifier);
			LuaInterface.LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// CheckArgsCount demands three arguments, yet only the text at index 1 is read; whatever sits
	/// at indices 2 and 3 is ignored. Returns three values: the success flag, then the key, then
	/// the modifier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetKeyCode(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string text = LuaInterface.ToLua.CheckString(L, 1);
			KeyCode key;
			UIKeyBinding.Modifier modifier;
			bool value = UIKeyBinding.GetKeyCode(text, out key, out modifier);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			// Key and modifier are pushed whatever the flag says, carrying whatever GetKeyCode
			// left in the out parameters, so Lua callers should test the first result before using
			// them.
			LuaInterface.ToLua.Push(L, key);
			LuaInterface.ToLua.Push(L, modifier);
			result = 3;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetActiveModifier(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments; a call with any extra argument fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UIKeyBinding.Modifier activeModifier = UIKeyBinding.GetActiveModifier();
			LuaInterface.ToLua.Push(L, activeModifier);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Uses ToObject rather than CheckObject, so there is no type check beyond the cast: a Lua nil
	/// becomes null, and a value that is not a UnityEngine.Object throws InvalidCastException,
	/// which becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool value = @object == object2;
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Property getters skip the argument-count check and read the instance from index 1. If it is
	/// nil, the cast yields null and the member access throws, and the catch passes the message
	/// about indexing a nil value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_keyCode(IntPtr L)
	{
		// Declared outside the try so the catch can pass the instance, possibly null, to
		// toluaL_exception.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIKeyBinding uIKeyBinding = (UIKeyBinding)obj;
			KeyCode keyCode = uIKeyBinding.keyCode;
			LuaInterface.ToLua.Push(L, keyCode);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index keyCode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_modifier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIKeyBinding uIKeyBinding = (UIKeyBinding)obj;
			UIKeyBinding.Modifier modifier = uIKeyBinding.modifier;
			LuaInterface.ToLua.Push(L, modifier);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index modifier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_action(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIKeyBinding uIKeyBinding = (UIKeyBinding)obj;
			UIKeyBinding.Action action = uIKeyBinding.action;
			LuaInterface.ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index action on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as the other getters, but pushes a Lua string instead of a boxed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_captionText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIKeyBinding uIKeyBinding = (UIKeyBinding)obj;
			string captionText = uIKeyBinding.captionText;
			LuaInterface.LuaDLL.lua_pushstring(L, captionText);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index captionText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters read the instance from index 1 and the new value from index 2. CheckObject rejects a
	/// value of the wrong type before the field is touched. They return 0 because nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_keyCode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIKeyBinding uIKeyBinding = (UIKeyBinding)obj;
			KeyCode keyCode = (KeyCode)LuaInterface.ToLua.CheckObject(L, 2, typeof(KeyCode));
			uIKeyBinding.keyCode = keyCode;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index keyCode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same as set_keyCode, but index 2 must be a UIKeyBinding.Modifier.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_modifier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIKeyBinding uIKeyBinding = (UIKeyBinding)obj;
			UIKeyBinding.Modifier modifier = (UIKeyBinding.Modifier)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIKeyBinding.Modifier));
			uIKeyBinding.modifier = modifier;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index modifier on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same as set_keyCode, but index 2 must be a UIKeyBinding.Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_action(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIKeyBinding uIKeyBinding = (UIKeyBinding)obj;
			UIKeyBinding.Action action = (UIKeyBinding.Action)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIKeyBinding.Action));
			uIKeyBinding.action = action;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index action on a nil value");
		}
		return result;
	}
}
