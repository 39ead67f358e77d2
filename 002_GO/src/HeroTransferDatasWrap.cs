/*
 * Registers HeroTransferDatas with a Lua state so scripts can construct it, call GetDatas and
 * GetData on it, and read or replace its dict field. Register binds each static callback below by
 * name between BeginClass and EndClass. Every callback reads its arguments from the Lua stack,
 * with the receiver at index 1. It calls the managed member, pushes any result, and returns how
 * many values it pushed. Exceptions are reported to Lua through toluaL_exception instead of
 * escaping the callback.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroTransferDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroTransferDatas), typeof(System.Object), "HeroTransferDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateHeroTransferDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroTransferDatas(IntPtr L)
	{
		try
		{
			// Only a call with no arguments constructs an object; HeroTransferDatas.New(1) has a
			// count of 1 and raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroTransferDatas obj = new HeroTransferDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroTransferDatas.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDatas(IntPtr L)
	{
		try
		{
			// Exactly one stack value is accepted, the receiver, as in obj:GetDatas().
			ToLua.CheckArgsCount(L, 1);
			HeroTransferDatas obj = (HeroTransferDatas)ToLua.CheckObject<HeroTransferDatas>(L, 1);
			HeroTransferDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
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
			HeroTransferDatas obj = (HeroTransferDatas)ToLua.CheckObject<HeroTransferDatas>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			HeroTransferData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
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
			// o is assigned outside the cast so the catch block can pass the receiver, or null, to
			// toluaL_exception together with the nil-index message.
			o = ToLua.ToObject(L, 1);
			HeroTransferDatas obj = (HeroTransferDatas)o;

			Dictionary<System.Int32,HeroTransferData> ret = obj.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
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
			HeroTransferDatas obj = (HeroTransferDatas)o;
			// The new value must be a Dictionary<int, HeroTransferData>; a value of another type
			// fails this check and dict is left unchanged.
			Dictionary<System.Int32,HeroTransferData> arg0 = (Dictionary<System.Int32,HeroTransferData>)ToLua.CheckObject(L, 2, typeof(Dictionary<System.Int32,HeroTransferData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
