/*
 * Exposes MonthCheckInDatas to Lua, whose dict field is a two-level dictionary keyed by int at
 * both levels and holding MonthCheckInData records. Scripts build it with a zero-argument New,
 * call GetDatas for a MonthCheckInDatas instance, and call GetData with two integer keys to fetch
 * one record. The dict getter and setter pass the whole nested dictionary object across. Errors in
 * any callback are turned into Lua errors by the catch blocks.
 */
using System;
using LuaInterface;

public class MonthCheckInDatasWrap
{
	public static void Register(LuaState L)
	{
        L.BeginClass(typeof(MonthCheckInDatas), typeof(System.Object), "MonthCheckInDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateMonthCheckInDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMonthCheckInDatas(IntPtr L)
	{
		try
		{
			// Only a bare New() with no arguments is accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MonthCheckInDatas obj = new MonthCheckInDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MonthCheckInDatas.New");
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
			// CheckObject raises a Lua error unless slot 1 holds a MonthCheckInDatas.
			MonthCheckInDatas obj = (MonthCheckInDatas)ToLua.CheckObject<MonthCheckInDatas>(L, 1);
			MonthCheckInDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}	
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			// Three slots are required: the receiver plus the two integer keys.
			ToLua.CheckArgsCount(L, 3);
			MonthCheckInDatas obj = (MonthCheckInDatas)ToLua.CheckObject<MonthCheckInDatas>(L, 1);
			// Both keys are truncated to int, so a call with 5.0 and 12.9 passes 5 and 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Whatever GetData returns is pushed unchanged.
			MonthCheckInData o = obj.GetData(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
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
			MonthCheckInDatas obj = (MonthCheckInDatas)o;
			// The outer dictionary goes to Lua as a C# object, not converted to a Lua table.
			System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,MonthCheckInData>> ret = obj.dict;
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
			MonthCheckInDatas obj = (MonthCheckInDatas)o;
			// CheckObject accepts only the exact nested dictionary type, so a Lua table passed
			// here raises an error.
			System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,MonthCheckInData>> arg0 = (System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,MonthCheckInData>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,MonthCheckInData>>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
