/*
 * Binds TextData to Lua as a class with a no-argument constructor and two string properties, ID
 * and text, each backed by a getter and a setter callback. Getters read the instance from stack
 * position 1 and push the field as a Lua string. Setters read the instance from position 1 and the
 * new string from position 2. Errors are reported with a nil-index message naming the property.
 */
using System;
using LuaInterface;

public class TextDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TextData), typeof(object), "TextData");
		L.RegFunction("New", new LuaCSFunction(TextDataWrap._CreateTextData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ID", new LuaCSFunction(TextDataWrap.get_ID), new LuaCSFunction(TextDataWrap.set_ID));
		L.RegVar("text", new LuaCSFunction(TextDataWrap.get_text), new LuaCSFunction(TextDataWrap.set_text));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTextData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument to New takes the throw branch; the new object's fields start as
			// TextData's constructor leaves them.
			if (num == 0)
			{
				TextData o = new TextData();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TextData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A null instance passes the cast and fails on the field read, while a non-TextData
			// value fails the cast itself; both land in the catch.
			obj = ToLua.ToObject(L, 1);
			TextData textData = (TextData)obj;
			string iD = textData.ID;
			LuaDLL.lua_pushstring(L, iD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextData textData = (TextData)obj;
			string text = textData.text;
			LuaDLL.lua_pushstring(L, text);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextData textData = (TextData)obj;
			// The string at position 2 is validated before the field is touched, so a rejected
			// value leaves ID unchanged; the setter returns 0 because it pushes nothing.
			string iD = ToLua.CheckString(L, 2);
			textData.ID = iD;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextData textData = (TextData)obj;
			// Same order as set_ID: text is assigned only after CheckString accepts position 2.
			string text = ToLua.CheckString(L, 2);
			textData.text = text;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}
}
