/*
 * Makes HeroAttributeDatas usable from Lua: a zero-argument constructor, GetDatas and GetData
 * methods, and a read/write dict field holding a Dictionary<int, HeroAttributeData>. The method
 * wrappers check the argument count and the receiver type with CheckArgsCount and CheckObject. The
 * dict accessors instead use an unchecked ToObject plus cast, and report failures with the
 * nil-index message.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroAttributeDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroAttributeDatas), typeof(object), "HeroAttributeDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		// Like the other class wrappers, New accepts no arguments and raises a Lua error
		// otherwise.
		L.RegFunction("New", _CreateHeroAttributeDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroAttributeDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroAttributeDatas o = new HeroAttributeDatas();
				ToLua.PushObject(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroAttributeDatas.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroAttributeDatas obj = (HeroAttributeDatas)ToLua.CheckObject<HeroAttributeDatas>(L, 1);
			HeroAttributeDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroAttributeDatas obj = (HeroAttributeDatas)ToLua.CheckObject<HeroAttributeDatas>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			HeroAttributeData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeDatas obj = (HeroAttributeDatas)arg0;
			Dictionary<int, HeroAttributeData> ret = obj.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeDatas obj = (HeroAttributeDatas)arg0;
			// Slot 2 is checked against the exact dictionary type through CheckObject before it
			// replaces the dict field.
			Dictionary<int, HeroAttributeData> arg1 = (Dictionary<int, HeroAttributeData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, HeroAttributeData>));
			obj.dict = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index dict on a nil value");
		}
	}
}
