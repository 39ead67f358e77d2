/*
 * Exposes a UILabel-derived label that can show emoji to Lua. Register binds OnFill, equality and
 * string conversion, one boolean field and two integer fields. Each callback reads its arguments
 * by index, calls into the component, pushes any result and returns the count, turning exceptions
 * into Lua errors.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class UILabelWithEmojiWrap
{
	public static void Register(LuaState L)
	{
		// UILabel as the base lets scripts use inherited label members through that binding
		// without registering them here.
		L.BeginClass(typeof(UILabelWithEmoji), typeof(UILabel), "UILabelWithEmoji");
		L.RegFunction("OnFill", new LuaCSFunction(UILabelWithEmojiWrap.OnFill));
		L.RegFunction("__eq", new LuaCSFunction(UILabelWithEmojiWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("supportEmoji", new LuaCSFunction(UILabelWithEmojiWrap.get_supportEmoji), new LuaCSFunction(UILabelWithEmojiWrap.set_supportEmoji));
		L.RegVar("EmojiLevel", new LuaCSFunction(UILabelWithEmojiWrap.get_EmojiLevel), new LuaCSFunction(UILabelWithEmojiWrap.set_EmojiLevel));
		L.RegVar("EmojiDepth", new LuaCSFunction(UILabelWithEmojiWrap.get_EmojiDepth), new LuaCSFunction(UILabelWithEmojiWrap.set_EmojiDepth));
		L.EndClass();
	}

	/// <summary>
	/// Takes exactly four arguments: the label, then lists of vertices, UVs and colours. Each list
	/// is checked against its exact generic list type, so a value of any other type raises an
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFill(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UILabelWithEmoji uILabelWithEmoji = (UILabelWithEmoji)ToLua.CheckObject<UILabelWithEmoji>(L, 1);
			List<Vector3> verts = (List<Vector3>)ToLua.CheckObject(L, 2, typeof(List<Vector3>));
			List<Vector2> uvs = (List<Vector2>)ToLua.CheckObject(L, 3, typeof(List<Vector2>));
			List<Color> cols = (List<Color>)ToLua.CheckObject(L, 4, typeof(List<Color>));
			uILabelWithEmoji.OnFill(verts, uvs, cols);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Uses the same Unity Object equality as the other wrapper. Live references to one component
	/// push true, and two destroyed components also compare equal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_supportEmoji(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// Pushes a Lua boolean. A nil or wrongly typed target fails inside the try and is
			// reported with the field name.
			o = ToLua.ToObject(L, 1);
			UILabelWithEmoji uILabelWithEmoji = (UILabelWithEmoji)o;
			bool b = uILabelWithEmoji.supportEmoji;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index supportEmoji on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EmojiLevel(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelWithEmoji uILabelWithEmoji = (UILabelWithEmoji)o;
			int emojiLevel = uILabelWithEmoji.EmojiLevel;
			// Pushed as a Lua integer, so scripts read a whole number.
			LuaDLL.lua_pushinteger(L, emojiLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EmojiLevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EmojiDepth(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelWithEmoji uILabelWithEmoji = (UILabelWithEmoji)o;
			int emojiDepth = uILabelWithEmoji.EmojiDepth;
			LuaDLL.lua_pushinteger(L, emojiDepth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EmojiDepth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_supportEmoji(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelWithEmoji uILabelWithEmoji = (UILabelWithEmoji)o;
			// A real boolean is required at index 2. Other types raise an error instead of being
			// treated as truthy.
			bool supportEmoji = LuaDLL.luaL_checkboolean(L, 2);
			uILabelWithEmoji.supportEmoji = supportEmoji;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index supportEmoji on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EmojiLevel(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelWithEmoji uILabelWithEmoji = (UILabelWithEmoji)o;
			// The cast truncates the Lua number toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			// Values beyond the int range are not rejected here.
			int emojiLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			uILabelWithEmoji.EmojiLevel = emojiLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EmojiLevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EmojiDepth(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UILabelWithEmoji uILabelWithEmoji = (UILabelWithEmoji)o;
			// Converted the same way as EmojiLevel, so 3.7 is stored as 3.
			int emojiDepth = (int)LuaDLL.luaL_checknumber(L, 2);
			uILabelWithEmoji.EmojiDepth = emojiDepth;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EmojiDepth on a nil value");
		}
		return result;
	}
}
