/*
 * Exposes the guild shop table container to Lua as FamilyMarketDatas. Scripts can construct it,
 * call GetDatas and GetData on it, and read or replace its dict field, which maps int keys to
 * FamilyMarketData rows. Each callback reads its arguments from the Lua stack, pushes any result,
 * and turns C# exceptions into Lua errors.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class FamilyMarketDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(FamilyMarketDatas), typeof(System.Object), "FamilyMarketDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateFamilyMarketDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}
	/// <summary>
	/// Accepts only a call with no arguments; FamilyMarketDatas.New(x) raises the invalid-arguments
	/// error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFamilyMarketDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				FamilyMarketDatas obj = new FamilyMarketDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilyMarketDatas.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Expects exactly the container as its one argument, so scripts must write shop:GetDatas();
	/// the FamilyMarketDatas returned by the C# method is pushed as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDatas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			FamilyMarketDatas obj = (FamilyMarketDatas)LuaInterface.ToLua.CheckObject<FamilyMarketDatas>(L, 1);
			FamilyMarketDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Takes the container and an int key and pushes the row returned by the C# GetData; any
	/// argument count other than two raises a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			FamilyMarketDatas obj = (FamilyMarketDatas)LuaInterface.ToLua.CheckObject<FamilyMarketDatas>(L, 1);
			// The key is truncated before the lookup, so GetData(12.5) looks up key 12.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			FamilyMarketData o = obj.GetData(arg0);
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
			FamilyMarketDatas obj = (FamilyMarketDatas)o;
			System.Collections.Generic.Dictionary<int, FamilyMarketData> ret = obj.dict;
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
			FamilyMarketDatas obj = (FamilyMarketDatas)o;
			// Anything in slot 2 other than a Dictionary<int, FamilyMarketData> makes CheckObject
			// raise a Lua error, which leaves the old dict in place.
			Dictionary<int, FamilyMarketData> arg0 = (System.Collections.Generic.Dictionary<int, FamilyMarketData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, FamilyMarketData>));
			obj.dict = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
