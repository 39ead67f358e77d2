/*
 * Exposes the guild level table container to Lua as FamilyLevelDatas. Scripts can construct it,
 * call GetDatas and GetData on it, and read or replace its dict field, which maps int keys to
 * FamilyLevelData rows. The callbacks follow the same stack convention as the row bindings: they
 * read arguments from the Lua stack, push results back, and turn exceptions into Lua errors.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class FamilyLevelDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(FamilyLevelDatas), typeof(System.Object), "FamilyLevelDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateFamilyLevelDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}
	/// <summary>
	/// Accepts only a call with no arguments; any argument raises the invalid-arguments error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFamilyLevelDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				FamilyLevelDatas obj = new FamilyLevelDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilyLevelDatas.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Expects exactly one argument, the container itself, so scripts must call it as
	/// datas:GetDatas(); the FamilyLevelDatas that the C# method returns is pushed as the only
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDatas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not a FamilyLevelDatas, which also
			// catches a dot call made without self.
			FamilyLevelDatas obj = (FamilyLevelDatas)LuaInterface.ToLua.CheckObject<FamilyLevelDatas>(L, 1);
			FamilyLevelDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes the container and an int key, as in datas:GetData(3); any argument count other than
	/// two raises a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			FamilyLevelDatas obj = (FamilyLevelDatas)LuaInterface.ToLua.CheckObject<FamilyLevelDatas>(L, 1);
			// A fractional key is truncated before the lookup, so GetData(3.9) looks up key 3.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			FamilyLevelData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Pushes the container's dict field through PushSealed as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dict(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyLevelDatas obj = (FamilyLevelDatas)o;
			System.Collections.Generic.Dictionary<int, FamilyLevelData> ret = obj.dict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dict(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyLevelDatas obj = (FamilyLevelDatas)o;
			// Replaces the whole dictionary; slot 2 must hold a Dictionary<int, FamilyLevelData>,
			// or CheckObject raises a Lua error before the field is touched.
			Dictionary<int, FamilyLevelData> arg0 = (System.Collections.Generic.Dictionary<int, FamilyLevelData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, FamilyLevelData>));
			obj.dict = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
