/*
 * Makes HeroTransferData usable from Lua through tolua, with a zero-argument constructor,
 * __tostring, and getters and setters for its three integer fields Star, CardNum and QualityGold.
 * Getters read the instance at stack index 1 and push one integer. Setters take a number from
 * index 2, convert it to int and assign it, pushing nothing. Exceptions in any callback are turned
 * into Lua errors.
 */
using System;
using LuaInterface;

[global::System.Reflection.Obfuscation(Exclude = true)]
public class HeroTransferDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroTransferData), typeof(System.Object), "HeroTransferData");
		L.RegFunction("New", _CreateHeroTransferData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Star", get_Star, set_Star);
		L.RegVar("CardNum", get_CardNum, set_CardNum);
		L.RegVar("QualityGold", get_QualityGold, set_QualityGold);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroTransferData(IntPtr L)
	{
		try 
		{
			// The number of arguments passed must be zero; HeroTransferData.New(1) takes the error
			// branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroTransferData obj = new HeroTransferData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroTransferData.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Star(IntPtr L)
	{
		// o sits outside the try so the catch can report the possibly-null instance with a message
		// that names Star.
		object o = null;

		try
		{
			// If index 1 holds nil or some other type, the cast or the field read throws, and the
			// error is reported through the catch.
			o = ToLua.ToObject(L, 1);
			HeroTransferData obj = (HeroTransferData)o;
			int ret = obj.Star;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Star on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTransferData obj = (HeroTransferData)o;
			int ret = obj.CardNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CardNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QualityGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTransferData obj = (HeroTransferData)o;
			int ret = obj.QualityGold;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index QualityGold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Star(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTransferData obj = (HeroTransferData)o;
			// A non-number argument raises a Lua error. A fractional value is truncated toward
			// zero, so 4.5 stores Star = 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Star = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Star on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTransferData obj = (HeroTransferData)o;
			// CardNum gets the same truncating conversion: 12.9 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CardNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CardNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_QualityGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTransferData obj = (HeroTransferData)o;
			// QualityGold is converted in the same way, and the method returns 0 because it pushes
			// nothing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.QualityGold = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index QualityGold on a nil value");
		}
	}
}
