/*
 * Exposes AttackCityRewardDatas to Lua through ToLua. Register declares a zero-argument
 * constructor, three instance methods and a dict field. Each callback checks its Lua arguments,
 * calls the matching C# member and pushes the result. The methods expect the collection in slot 1,
 * as Lua's colon call syntax provides.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class AttackCityRewardDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AttackCityRewardDatas), typeof(System.Object), "AttackCityRewardDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("SortByFrom", SortByFrom);
		L.RegFunction("New", _CreateAttackCityRewardDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateAttackCityRewardDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				AttackCityRewardDatas obj = new AttackCityRewardDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttackCityRewardDatas.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		try
		{
			// CheckArgsCount makes the call fail unless exactly one value, the collection itself,
			// was passed; CheckObject then checks that value's type.
			ToLua.CheckArgsCount(L, 1);
			AttackCityRewardDatas obj = (AttackCityRewardDatas)ToLua.CheckObject<AttackCityRewardDatas>(L, 1);
			AttackCityRewardDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityRewardDatas obj = (AttackCityRewardDatas)ToLua.CheckObject<AttackCityRewardDatas>(L, 1);
			// The key is read as a number and truncated to int, so GetData(2.5) passes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			AttackCityRewardData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SortByFrom(IntPtr L)
	{
		try
		{
			// Three values are required: the collection and two AttackCityRewardData items. The
			// int that SortByFrom returns is pushed unchanged.
			ToLua.CheckArgsCount(L, 3);
			AttackCityRewardDatas obj = (AttackCityRewardDatas)ToLua.CheckObject<AttackCityRewardDatas>(L, 1);
			AttackCityRewardData arg0 = (AttackCityRewardData)ToLua.CheckObject<AttackCityRewardData>(L, 2);
			AttackCityRewardData arg1 = (AttackCityRewardData)ToLua.CheckObject<AttackCityRewardData>(L, 3);
			int o = obj.SortByFrom(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardDatas o = (AttackCityRewardDatas)obj;
			Dictionary<int, AttackCityRewardData> ret = o.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardDatas o = (AttackCityRewardDatas)obj;
			// Slot 2 must be usable as a Dictionary<int, AttackCityRewardData>; otherwise
			// CheckObject raises an error before dict is replaced.
			Dictionary<int, AttackCityRewardData> arg0 = (Dictionary<int, AttackCityRewardData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, AttackCityRewardData>));
			o.dict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
	}
}
