/*
 * Registers CityLevelUpRewardDatas with a tolua LuaState so Lua scripts can create it, call
 * GetDatas and GetData, and read or replace its dict field. Register must run on the state before
 * any script touches the class. Each callback reads its arguments from the Lua stack, calls the
 * matching C# member, pushes any result and returns how many values it pushed. Exceptions are
 * caught and turned into Lua errors by toluaL_exception so they never escape into the native
 * caller.
 */
using System;
using LuaInterface;

public class CityLevelUpRewardDatasWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket every registration below, so all functions and fields
		// must be registered between them.
		L.BeginClass(typeof(CityLevelUpRewardDatas), typeof(System.Object), "CityLevelUpRewardDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		// Lua's CityLevelUpRewardDatas.New maps to the constructor callback, which accepts no
		// arguments.
		L.RegFunction("New", _CreateCityLevelUpRewardDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCityLevelUpRewardDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; New(5), for example, raises a Lua
			// error instead.
			if (count == 0)
			{
				CityLevelUpRewardDatas obj = new CityLevelUpRewardDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CityLevelUpRewardDatas.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is the self object; CheckObject raises a Lua error if it is missing or of
			// another type.
			CityLevelUpRewardDatas obj = (CityLevelUpRewardDatas)ToLua.CheckObject<CityLevelUpRewardDatas>(L, 1);
			CityLevelUpRewardDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CityLevelUpRewardDatas obj = (CityLevelUpRewardDatas)ToLua.CheckObject<CityLevelUpRewardDatas>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so GetData(3.7)
			// looks up level 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			CityLevelUpRewardData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dict(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check; with a nil self, o stays null and obj.dict throws, and
			// the handler then reports an index on a nil value.
			o = ToLua.ToObject(L, 1);
			CityLevelUpRewardDatas obj = (CityLevelUpRewardDatas)o;
			System.Collections.Generic.Dictionary<System.Int32, CityLevelUpRewardData> ret = obj.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityLevelUpRewardDatas obj = (CityLevelUpRewardDatas)o;
			// Argument 2 must be exactly this dictionary type, otherwise CheckObject raises a Lua
			// error before the field changes.
			System.Collections.Generic.Dictionary<System.Int32, CityLevelUpRewardData> arg0 = (System.Collections.Generic.Dictionary<System.Int32, CityLevelUpRewardData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, CityLevelUpRewardData>));
			obj.dict = arg0;
			// Setters push nothing, so they return zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
