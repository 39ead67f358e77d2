/*
 * Binds HeroUpgradeData to Lua so scripts can create one with New and read or write its Level,
 * ConsumeResource and ConsumeResourceCount fields. Register pairs each field name with a getter
 * and a setter callback. Property access on an instance routes to those callbacks with the
 * instance at stack index 1 and, for a write, the new value at index 2. Getters push one integer
 * and return 1, while setters push nothing and return 0. All three fields are Int32, so Lua
 * numbers are narrowed when written.
 */
using System;
using LuaInterface;

public class HeroUpgradeDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroUpgradeData), typeof(System.Object), "HeroUpgradeData");
		L.RegFunction("New", _CreateHeroUpgradeData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("ConsumeResource", get_ConsumeResource, set_ConsumeResource);
		L.RegVar("ConsumeResourceCount", get_ConsumeResourceCount, set_ConsumeResourceCount);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroUpgradeData(IntPtr L)
	{
		try
		{
			// Any argument makes construction fail, so HeroUpgradeData.New() is the only accepted
			// form.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroUpgradeData obj = new HeroUpgradeData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroUpgradeData.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			// o is assigned before the cast so the catch block can hand the receiver, or null if
			// nothing usable was passed, to toluaL_exception with a message naming Level.
			o = ToLua.ToObject(L, 1);
			HeroUpgradeData obj = (HeroUpgradeData)o;

			System.Int32 ret = obj.Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroUpgradeData obj = (HeroUpgradeData)o;

			System.Int32 ret = obj.ConsumeResource;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResourceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroUpgradeData obj = (HeroUpgradeData)o;

			System.Int32 ret = obj.ConsumeResourceCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroUpgradeData obj = (HeroUpgradeData)o;
			// luaL_checknumber raises a Lua error for a non-number. A number with a fraction is
			// truncated toward zero by the cast, so 7.9 stores 7.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroUpgradeData obj = (HeroUpgradeData)o;
			// Same conversion as Level: a value such as 2.5 becomes 2 before it is stored.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeResource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResourceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroUpgradeData obj = (HeroUpgradeData)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeResourceCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount on a nil value");
		}
	}
}
