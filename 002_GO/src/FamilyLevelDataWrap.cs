/*
 * Exposes guild level rows to Lua as the class FamilyLevelData, with a zero-argument constructor
 * and three integer fields that scripts can read and write. Register must run on a LuaState before
 * any script refers to the class, and it binds each Lua-side name to one of the static callbacks
 * below. Every callback reads its arguments from the Lua stack and returns how many values it
 * pushed back. It also catches C# exceptions and hands them to toluaL_exception, so they are
 * raised as Lua errors rather than escaping into native code.
 */
using UnityEngine;
using System;
public class FamilyLevelDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table with System.Object as its base, and every RegFunction
		// and RegVar call must come before EndClass closes it.
		L.BeginClass(typeof(FamilyLevelData), typeof(System.Object), "FamilyLevelData");
		L.RegFunction("New", _CreateFamilyLevelData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading obj.FamilyLevel in Lua calls
		// get_FamilyLevel and assigning to it calls set_FamilyLevel.
		L.RegVar("FamilyLevel", get_FamilyLevel, set_FamilyLevel);
		L.RegVar("ActiveValue", get_ActiveValue, set_ActiveValue);
		L.RegVar("MemberLimit", get_MemberLimit, set_MemberLimit);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFamilyLevelData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds a row; FamilyLevelData.New(5) raises the
			// invalid-arguments error instead of ignoring the extra value.
			if (count == 0)
			{
				FamilyLevelData obj = new FamilyLevelData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilyLevelData.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Getters take self from stack slot 1, cast it, and push the field with lua_pushinteger as the
	/// single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FamilyLevel(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass it on: when self is nil, o stays null,
		// the field read throws, and the handler receives null together with the nil-index
		// message.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyLevelData obj = (FamilyLevelData)o;
			int ret = obj.FamilyLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyLevel on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ActiveValue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyLevelData obj = (FamilyLevelData)o;
			int ret = obj.ActiveValue;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveValue on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MemberLimit(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyLevelData obj = (FamilyLevelData)o;
			int ret = obj.MemberLimit;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MemberLimit on a nil value");
		}
	}
	/// <summary>
	/// Setters take self from slot 1 and the new value from slot 2, and return 0 because they push
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FamilyLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyLevelData obj = (FamilyLevelData)o;
			// luaL_checknumber raises a Lua error for a non-number, and the int cast truncates
			// toward zero, so assigning 3.7 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.FamilyLevel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyLevel on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ActiveValue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyLevelData obj = (FamilyLevelData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ActiveValue = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveValue on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MemberLimit(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyLevelData obj = (FamilyLevelData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MemberLimit = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MemberLimit on a nil value");
		}
	}
}
