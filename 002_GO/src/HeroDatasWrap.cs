/*
 * Exposes HeroDatas to Lua through tolua. Register declares a Lua class with a zero-argument
 * constructor, the instance methods GetDatas and GetData, and get/set access to the dict and
 * inLoadingPageList fields. The method callbacks check the argument count and the receiver's type
 * up front. The field callbacks take the target from stack slot 1 and report a nil target with a
 * field-specific message.
 */
using System;
using UnityEngine;
using LuaInterface;

public class HeroDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroDatas), typeof(System.Object), "HeroDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateHeroDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.RegVar("inLoadingPageList", get_inLoadingPageList, set_inLoadingPageList);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroDatas obj = new HeroDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroDatas.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDatas(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is required, so Lua must call `datas:GetDatas()`
			// with a colon; `datas.GetDatas()` passes nothing and fails here.
			ToLua.CheckArgsCount(L, 1);
			HeroDatas obj = (HeroDatas)ToLua.CheckObject<HeroDatas>(L, 1);
			HeroDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetData(System.IntPtr L)
	{
		try
		{
			// Two slots are required: the receiver and an id. For example, `datas:GetData(1001)`
			// puts the HeroDatas in slot 1 and 1001 in slot 2.
			ToLua.CheckArgsCount(L, 2);
			HeroDatas obj = (HeroDatas)ToLua.CheckObject<HeroDatas>(L, 1);
			// The id is truncated to int, so 12.9 looks up 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			HeroData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroDatas obj = (HeroDatas)o;
			System.Collections.Generic.Dictionary<int,HeroData> ret = obj.dict;
			// The Dictionary is pushed as userdata of its exact generic type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inLoadingPageList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroDatas obj = (HeroDatas)o;
			System.Collections.Generic.List<HeroData> ret = obj.inLoadingPageList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inLoadingPageList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroDatas obj = (HeroDatas)o;
			// Slot 2 must hold a Dictionary<int,HeroData>. CheckObject raises a Lua error for any
			// other type before the field is replaced.
			System.Collections.Generic.Dictionary<int,HeroData> arg0 = (System.Collections.Generic.Dictionary<int,HeroData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,HeroData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inLoadingPageList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroDatas obj = (HeroDatas)o;
			// The list field gets the same type check, and the assignment then replaces the whole
			// list.
			System.Collections.Generic.List<HeroData> arg0 = (System.Collections.Generic.List<HeroData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<HeroData>));
			obj.inLoadingPageList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inLoadingPageList on a nil value");
		}
	}
}
