/*
 * Makes HeroTrainDatas usable from Lua through tolua: a zero-argument constructor, __tostring, the
 * GetDatas and GetData methods, and read/write access to dict, which maps int keys to
 * HeroTrainData entries. GetDatas returns a HeroTrainDatas and GetData returns a single
 * HeroTrainData, and both are pushed to Lua as objects.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

[global::System.Reflection.Obfuscation(Exclude = true)]
public class HeroTrainDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroTrainDatas), typeof(System.Object), "HeroTrainDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateHeroTrainDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroTrainDatas(IntPtr L)
	{
		try 
		{
			// Only HeroTrainDatas.New() with no arguments builds an object; any argument makes
			// count nonzero and raises the constructor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroTrainDatas obj = new HeroTrainDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroTrainDatas.New");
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
			// Called as obj:GetDatas(), so the instance must be the only argument.
			ToLua.CheckArgsCount(L, 1);
			HeroTrainDatas obj = (HeroTrainDatas)ToLua.CheckObject<HeroTrainDatas>(L, 1);
			HeroTrainDatas o = obj.GetDatas();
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
			// Called as obj:GetData(key), so exactly two arguments are needed: the instance and
			// the key.
			ToLua.CheckArgsCount(L, 2);
			HeroTrainDatas obj = (HeroTrainDatas)ToLua.CheckObject<HeroTrainDatas>(L, 1);
			// A numeric key is truncated to int before the lookup, so 4.8 is looked up as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			HeroTrainData o = obj.GetData(arg0);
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
			o = ToLua.ToObject(L, 1);
			HeroTrainDatas obj = (HeroTrainDatas)o;
			Dictionary<int, HeroTrainData> ret = obj.dict;
			// The dictionary is pushed through PushSealed as a C# object.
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
			HeroTrainDatas obj = (HeroTrainDatas)o;
			// Argument 2 has to be a C# Dictionary<int, HeroTrainData>, or CheckObject raises a
			// Lua error.
			Dictionary<int, HeroTrainData> arg0 = (Dictionary<int, HeroTrainData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, HeroTrainData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
