/*
 * Binds DailyJobDatas into a ToLua state. Register declares the class, its methods and a dict
 * property, and each static callback reads its arguments from the Lua stack, calls the C# object
 * and pushes the result back. Each callback returns how many values it pushed, and any C#
 * exception is turned into a Lua error by toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class DailyJobDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DailyJobDatas), typeof(object), "DailyJobDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(DailyJobDatasWrap.GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(DailyJobDatasWrap.GetData));
		L.RegFunction("New", new LuaCSFunction(DailyJobDatasWrap._CreateDailyJobDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("dict", new LuaCSFunction(DailyJobDatasWrap.get_dict), new LuaCSFunction(DailyJobDatasWrap.set_dict));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateDailyJobDatas(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an object; any argument raises a Lua error
			// instead.
			if (num == 0)
			{
				DailyJobDatas obj = new DailyJobDatas();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DailyJobDatas.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		int result;
		try
		{
			// The instance itself must be the only argument on the stack.
			ToLua.CheckArgsCount(L, 1);
			DailyJobDatas dailyJobDatas = (DailyJobDatas)ToLua.CheckObject<DailyJobDatas>(L, 1);
			DailyJobDatas datas = dailyJobDatas.GetDatas();
			ToLua.PushObject(L, datas);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DailyJobDatas dailyJobDatas = (DailyJobDatas)ToLua.CheckObject<DailyJobDatas>(L, 1);
			// The Lua number is truncated toward zero by the int cast, so 3.7 looks up entry 3.
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			DailyJobData data = dailyJobDatas.GetData(id);
			ToLua.PushObject(L, data);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is kept outside the try so the catch can report the nil-index message when the
			// instance is missing; a null obj casts fine and then fails on the dict access.
			obj = ToLua.ToObject(L, 1);
			DailyJobDatas dailyJobDatas = (DailyJobDatas)obj;
			Dictionary<int, DailyJobData> dict = dailyJobDatas.dict;
			ToLua.PushSealed<Dictionary<int, DailyJobData>>(L, dict);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobDatas dailyJobDatas = (DailyJobDatas)obj;
			// CheckObject raises a Lua error unless the second argument is this dictionary type.
			Dictionary<int, DailyJobData> value = (Dictionary<int, DailyJobData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, DailyJobData>));
			dailyJobDatas.dict = value;
			// A setter leaves nothing on the stack, so it returns zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
		return result;
	}
}
