/*
 * Gives Lua a Refresh call on a LanguageSelection component and an equality operator that compares
 * two components as Unity objects.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LanguageSelectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LanguageSelection), typeof(MonoBehaviour), "LanguageSelection");
		L.RegFunction("Refresh", new LuaCSFunction(LanguageSelectionWrap.Refresh));
		// Registering __eq makes == between two LanguageSelection values in Lua use the comparison
		// below instead of plain userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(LanguageSelectionWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Refresh(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LanguageSelection languageSelection = (LanguageSelection)ToLua.CheckObject<LanguageSelection>(L, 1);
			languageSelection.Refresh();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object equality, which treats a destroyed object as equal to
			// null. A destroyed component therefore compares equal to a nil operand.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
