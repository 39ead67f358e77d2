/*
 * Exposes HeroLevelRewardDatas to Lua through ToLua. Register binds a constructor, two lookup
 * methods and a read-write dict property to static callbacks. Each callback reads its arguments
 * from the Lua stack, calls the matching C# member, pushes any result and returns how many values
 * it pushed. Every C# exception is caught and turned into a Lua error.
 */
using System;
using System.Collections.Generic;

public class HeroLevelRewardDatasWrap
{
	public HeroLevelRewardDatasWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// The Lua class takes the C# type name and has plain object as its base, so Lua sees no
		// parent methods beyond the ones bound below.
		L.BeginClass(typeof(HeroLevelRewardDatas), typeof(object), "HeroLevelRewardDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		// Lua code builds instances with HeroLevelRewardDatas.New(), which goes to the constructor
		// wrapper below.
		L.RegFunction("New", _CreateHeroLevelRewardDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateHeroLevelRewardDatas(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; any argument at all is rejected with
			// a Lua error rather than ignored.
			if (count == 0)
			{
				HeroLevelRewardDatas obj = new HeroLevelRewardDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroLevelRewardDatas.New");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroLevelRewardDatas obj = (HeroLevelRewardDatas)LuaInterface.ToLua.CheckObject<HeroLevelRewardDatas>(L, 1);
			// The result is pushed as-is, so a null from GetDatas reaches Lua as nil.
			HeroLevelRewardDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroLevelRewardDatas obj = (HeroLevelRewardDatas)LuaInterface.ToLua.CheckObject<HeroLevelRewardDatas>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so an argument of
			// 3.7 looks up key 3.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			HeroLevelRewardData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a nil receiver gives a null obj; the catch then
			// passes that null on so the error reads as indexing dict on nil.
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroLevelRewardDatas obj = (HeroLevelRewardDatas)o;
			System.Collections.Generic.Dictionary<System.Int32,HeroLevelRewardData> ret = obj.dict;
			// The Dictionary goes to Lua as a C# object reference, so Lua edits change the same
			// dictionary the C# side holds.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroLevelRewardDatas obj = (HeroLevelRewardDatas)o;
			// Unlike the receiver, the new value is type-checked, and anything that is not this
			// Dictionary type raises a Lua error before dict is replaced.
			System.Collections.Generic.Dictionary<System.Int32,HeroLevelRewardData> arg0 = (System.Collections.Generic.Dictionary<System.Int32,HeroLevelRewardData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32,HeroLevelRewardData>));
			obj.dict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
