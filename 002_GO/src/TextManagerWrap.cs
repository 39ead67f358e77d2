/*
 * Exposes TextManager's static text lookups to Lua: GetText with an optional list of extra
 * strings, and HasKey, plus a no-argument constructor. Both lookups take their id from stack
 * position 1 and need no instance.
 */
using System;
using LuaInterface;

public class TextManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TextManager), typeof(object), "TextManager");
		L.RegFunction("GetText", new LuaCSFunction(TextManagerWrap.GetText));
		L.RegFunction("HasKey", new LuaCSFunction(TextManagerWrap.HasKey));
		L.RegFunction("New", new LuaCSFunction(TextManagerWrap._CreateTextManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTextManager(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TextManager o = new TextManager();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TextManager.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetText(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// A single string argument uses the plain GetText(id). Otherwise position 1 must be a
			// string, and positions 2 through num are gathered into the prefix array. For example,
			// GetText("a", "b", "c") passes id "a" and prefix {"b", "c"}.
			if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				string id = ToLua.ToString(L, 1);
				string text = TextManager.GetText(id);
				LuaDLL.lua_pushstring(L, text);
				result = 1;
			}
			else if (TypeChecker.CheckTypes<string>(L, 1) && TypeChecker.CheckParamsType<string>(L, 2, num - 1))
			{
				string id2 = ToLua.ToString(L, 1);
				string[] prefix = ToLua.ToParamsString(L, 2, num - 1);
				string text2 = TextManager.GetText(id2, prefix);
				LuaDLL.lua_pushstring(L, text2);
				result = 1;
			}
			else
			{
				// Reached when position 1 is not a string or any later argument is not a string.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: TextManager.GetText");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Exactly one string argument is required, and the result goes back to Lua as a
			// boolean.
			string id = ToLua.CheckString(L, 1);
			bool flag = TextManager.HasKey(id);
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
