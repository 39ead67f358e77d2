/*
 * Lets Lua scripts create MonthCheckInData records and read or write their integer fields.
 * Register binds each field name to a getter and setter pair. A getter takes the receiver from
 * stack slot 1, reads the field and pushes it as a Lua integer, returning 1. A setter reads a Lua
 * number from slot 2, truncates it to int and stores it, returning 0. Only the zero-argument New
 * is supported.
 */
using System;
using LuaInterface;

public class MonthCheckInDataWrap
{
	public static void Register(LuaState L)
	{
        // Between BeginClass and EndClass every registration attaches to MonthCheckInData; the
        // base is plain System.Object.
        L.BeginClass(typeof(MonthCheckInData), typeof(System.Object), "MonthCheckInData");
		L.RegFunction("New", _CreateMonthCheckInData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Month", get_Month, set_Month);
		L.RegVar("Day", get_Day, set_Day);
		L.RegVar("Reward1Type", get_Reward1Type, set_Reward1Type);
		L.RegVar("Reward1", get_Reward1, set_Reward1);
		L.RegVar("Reward1Count", get_Reward1Count, set_Reward1Count);
		L.RegVar("VIPDouble", get_VIPDouble, set_VIPDouble);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMonthCheckInData(IntPtr L)
	{
		try
		{
			// A call such as MonthCheckInData.New() has a count of 0, and it is the only form
			// accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MonthCheckInData obj = new MonthCheckInData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MonthCheckInData.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Month(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is not type-checked; for a nil receiver o stays null, the field read
			// throws, and the catch reports it.
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			int ret = obj.Month;
			// lua_pushinteger keeps the value an integer on the Lua side, so Month 3 reads back as
			// 3 rather than 3.0.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// o is passed with a field-specific message so a failure on a nil receiver is reported
			// against Month.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Month on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Day(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			int ret = obj.Day;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Day on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward1Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			// Reward1Type is read as a plain int; no mapping to a reward kind happens here.
			int ret = obj.Reward1Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			int ret = obj.Reward1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reward1Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			int ret = obj.Reward1Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIPDouble(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			// VIPDouble is an int like the other fields, so Lua receives a number, not a boolean.
			int ret = obj.VIPDouble;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VIPDouble on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Month(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			// luaL_checknumber raises a Lua error for a non-number; the cast then truncates toward
			// zero, so 3.9 stores 3 and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Month = arg0;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Month on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Day(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			// The value is stored as given; nothing here limits Day to a calendar range.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Day = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Day on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward1Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			// Same truncating conversion as Month: 2.5 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			// Any int is accepted, including zero or negative ids.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reward1Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// No lower bound is enforced, so a count of 0 or below is stored unchanged.
			obj.Reward1Count = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIPDouble(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MonthCheckInData obj = (MonthCheckInData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Any integer is stored; nothing restricts VIPDouble to 0 or 1.
			obj.VIPDouble = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VIPDouble on a nil value");
		}
	}
}
