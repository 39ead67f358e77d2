/*
 * Exposes HeroUpgradeDatas to Lua in the same shape as the HeroTransferDatas binding. Scripts get
 * New with no arguments, GetDatas, GetData by integer key, and a dict property holding
 * Dictionary<int, HeroUpgradeData>. Register binds the callbacks by name between BeginClass and
 * EndClass, and each callback reports failures to Lua through toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class HeroUpgradeDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroUpgradeDatas), typeof(System.Object), "HeroUpgradeDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateHeroUpgradeDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroUpgradeDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroUpgradeDatas obj = new HeroUpgradeDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroUpgradeDatas.New");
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
			ToLua.CheckArgsCount(L, 1);
			HeroUpgradeDatas obj = (HeroUpgradeDatas)ToLua.CheckObject<HeroUpgradeDatas>(L, 1);
			HeroUpgradeDatas o = obj.GetDatas();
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
			// The count includes the receiver, so obj:GetData(id) passes 2 values. The id goes
			// through luaL_checknumber and a cast, so 4.6 looks up 4.
			ToLua.CheckArgsCount(L, 2);
			HeroUpgradeDatas obj = (HeroUpgradeDatas)ToLua.CheckObject<HeroUpgradeDatas>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The result of GetData is pushed unchanged, so a script sees exactly what the managed
			// lookup returns for that id.
			HeroUpgradeData o = obj.GetData(arg0);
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
			HeroUpgradeDatas obj = (HeroUpgradeDatas)o;

			Dictionary<System.Int32,HeroUpgradeData> ret = obj.dict;
			// The dictionary is pushed with PushSealed, while the other callbacks push their
			// results with PushObject.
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
			HeroUpgradeDatas obj = (HeroUpgradeDatas)o;
			// The setter replaces the whole dictionary rather than editing entries, and the
			// argument must be exactly this dictionary type.
			Dictionary<System.Int32,HeroUpgradeData> arg0 = (Dictionary<System.Int32,HeroUpgradeData>)ToLua.CheckObject(L, 2, typeof(Dictionary<System.Int32,HeroUpgradeData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
