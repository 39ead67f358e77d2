/*
 * Registers CityMapPeople for Lua with CityMapObject as its base. It adds nothing of its own
 * beyond identity comparison through __eq and string conversion through __tostring.
 */
using System;
using LuaInterface;

public class CityMapPeopleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CityMapPeople), typeof(CityMapObject), "CityMapPeople");
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Comparison goes through UnityEngine.Object equality, so a destroyed component
			// compares equal to any other destroyed one.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
