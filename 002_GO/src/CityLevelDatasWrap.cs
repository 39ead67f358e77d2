/*
 * Exposes CityLevelDatas to Lua: Register binds a constructor, two lookup methods and a readable
 * and writable dict field under the Lua name CityLevelDatas. Each callback reads its arguments
 * from the Lua stack by position, calls the C# member and pushes at most one result. Any C#
 * exception is caught and turned into a Lua error rather than leaving the callback.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class CityLevelDatasWrap
{
	public static void Register(LuaState L)
	{
		// Every registration must sit between BeginClass and EndClass; System.Object as the base
		// means Lua sees no other parent class.
		L.BeginClass(typeof(CityLevelDatas), typeof(System.Object), "CityLevelDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(GetData));
		L.RegFunction("New", new LuaCSFunction(_CreateCityLevelDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so reading or assigning obj.dict in Lua runs
		// get_dict or set_dict.
		L.RegVar("dict", new LuaCSFunction(get_dict), new LuaCSFunction(set_dict));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCityLevelDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object, so CityLevelDatas.New(x) falls to
			// the error branch.
			if (count == 0)
			{
				CityLevelDatas obj = new CityLevelDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CityLevelDatas.New");
			}
		}
		catch(System.Exception e)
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
			CityLevelDatas obj = (CityLevelDatas)ToLua.CheckObject<CityLevelDatas>(L, 1);
			CityLevelDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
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
			CityLevelDatas obj = (CityLevelDatas)ToLua.CheckObject<CityLevelDatas>(L, 1);
			// The Lua number is truncated toward zero by the int cast, so obj:GetData(3.9) looks
			// up key 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			CityLevelData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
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
			// ToObject does no type check: another type fails at the cast below and a nil receiver
			// fails when dict is read, and both land in the catch.
			o = ToLua.ToObject(L, 1);
			CityLevelDatas obj = (CityLevelDatas)o;
			System.Collections.Generic.Dictionary<int, CityLevelData> ret = obj.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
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
			CityLevelDatas obj = (CityLevelDatas)o;
			// Unlike the receiver, the new value is type-checked, so assigning a non-dictionary
			// raises a Lua error before dict changes.
			System.Collections.Generic.Dictionary<int, CityLevelData> arg0 = (System.Collections.Generic.Dictionary<int, CityLevelData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CityLevelData>));
			obj.dict = arg0;
			// Returning 0 tells Lua the setter pushes no values.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
