/*
 * Bridges the SoldierUpgradeDatas table into Lua, exposing New, GetDatas, GetData and the dict
 * property keyed by record ID. Each static callback reads its arguments from the Lua stack, calls
 * the matching member, pushes the result and returns the number of values pushed, while exceptions
 * become Lua errors. Records fetched here are SoldierUpgradeData objects, handled by their own
 * registered wrapper.
 */
using System;
using System.Collections.Generic;

public class SoldierUpgradeDatasWrap
{
	public SoldierUpgradeDatasWrap()
	{
	}

	/// <summary>
	/// Registrations between BeginClass and EndClass attach to the SoldierUpgradeDatas class table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SoldierUpgradeDatas), typeof(object), "SoldierUpgradeDatas");
		L.RegFunction("GetDatas", new LuaInterface.LuaCSFunction(SoldierUpgradeDatasWrap.GetDatas));
		L.RegFunction("GetData", new LuaInterface.LuaCSFunction(SoldierUpgradeDatasWrap.GetData));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(SoldierUpgradeDatasWrap._CreateSoldierUpgradeDatas));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("dict", new LuaInterface.LuaCSFunction(SoldierUpgradeDatasWrap.get_dict), new LuaInterface.LuaCSFunction(SoldierUpgradeDatasWrap.set_dict));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSoldierUpgradeDatas(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// As with the record type, New accepts no arguments; any other count raises a Lua
			// error.
			if (num == 0)
			{
				SoldierUpgradeDatas soldierUpgradeDatas = new SoldierUpgradeDatas();
				LuaInterface.ToLua.PushObject(L, soldierUpgradeDatas);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierUpgradeDatas.New");
			}
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		int result;
		try
		{
			// Called as table:GetDatas(), so the table itself is the only argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoldierUpgradeDatas soldierUpgradeDatas = (SoldierUpgradeDatas)LuaInterface.ToLua.CheckObject<SoldierUpgradeDatas>(L, 1);
			// Whatever SoldierUpgradeDatas instance GetDatas returns is pushed as one value.
			SoldierUpgradeDatas datas = soldierUpgradeDatas.GetDatas();
			LuaInterface.ToLua.PushObject(L, datas);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoldierUpgradeDatas soldierUpgradeDatas = (SoldierUpgradeDatas)LuaInterface.ToLua.CheckObject<SoldierUpgradeDatas>(L, 1);
			// The ID is truncated toward zero, so GetData(12.7) looks up 12.
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SoldierUpgradeData data = soldierUpgradeDatas.GetData(num);
			// The returned SoldierUpgradeData is pushed as-is; what it holds for an unknown ID
			// depends on GetData.
			LuaInterface.ToLua.PushObject(L, data);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeDatas soldierUpgradeDatas = (SoldierUpgradeDatas)obj;
			Dictionary<int, SoldierUpgradeData> dictionary = soldierUpgradeDatas.dict;
			// The dictionary is pushed as a sealed object, not converted to a Lua table.
			LuaInterface.ToLua.PushSealed<Dictionary<int, SoldierUpgradeData>>(L, dictionary);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index dict on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeDatas soldierUpgradeDatas = (SoldierUpgradeDatas)obj;
			// Argument 2 must be a Dictionary<int, SoldierUpgradeData>; the assignment then
			// replaces the whole table.
			Dictionary<int, SoldierUpgradeData> dictionary = (Dictionary<int, SoldierUpgradeData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<int, SoldierUpgradeData>));
			soldierUpgradeDatas.dict = dictionary;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index dict on a nil value");
		}
		return result;
	}
}
