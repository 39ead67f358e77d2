/*
 * Binds TextDatas to Lua with a constructor, a GetDatas method taking an optional clear flag, a
 * GetData lookup by string id, and a dict property. dict is static on TextDatas, so its getter and
 * setter read and replace one dictionary shared by every instance rather than a per-object one.
 * Each callback validates the Lua stack, calls into TextDatas and pushes at most one result.
 * Exceptions are passed to toluaL_exception.
 */
using System;
using LuaInterface;

public class TextDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TextDatas), typeof(object), "TextDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(TextDatasWrap.GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(TextDatasWrap.GetData));
		L.RegFunction("New", new LuaCSFunction(TextDatasWrap._CreateTextDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("dict", new LuaCSFunction(TextDatasWrap.get_dict), new LuaCSFunction(TextDatasWrap.set_dict));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTextDatas(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TextDatas o = new TextDatas();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TextDatas.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Argument count picks the overload. obj:GetDatas() passes false for the flag, and
			// obj:GetDatas(true) passes the boolean given. Zero arguments, or three or more,
			// throw.
			if (num == 1)
			{
				TextDatas textDatas = (TextDatas)ToLua.CheckObject<TextDatas>(L, 1);
				textDatas = textDatas.GetDatas(false);
				ToLua.PushObject(L, textDatas);
				result = 1;
			}
			else if (num == 2)
			{
				TextDatas textDatas2 = (TextDatas)ToLua.CheckObject<TextDatas>(L, 1);
				bool isClear = LuaDLL.luaL_checkboolean(L, 2);
				textDatas2 = textDatas2.GetDatas(isClear);
				ToLua.PushObject(L, textDatas2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: TextDatas.GetDatas");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly the instance and one string id, and pushes whatever GetData returns
			// for that id.
			ToLua.CheckArgsCount(L, 2);
			TextDatas textDatas = (TextDatas)ToLua.CheckObject<TextDatas>(L, 1);
			string id = ToLua.CheckString(L, 2);
			TextData value = textDatas.GetData(id);
			ToLua.PushObject(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		int result;
		try
		{
			// No instance is read from the stack: the static TextDatas.dict is pushed whichever
			// object the property was read through.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<string, TextData>>(L, TextDatas.dict);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		int result;
		try
		{
			// Position 1, the object the assignment was made on, is ignored; position 2 replaces
			// the static dictionary for every TextDatas.
			System.Collections.Generic.Dictionary<string, TextData> dict = (System.Collections.Generic.Dictionary<string, TextData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, TextData>));
			TextDatas.dict = dict;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
