/*
 * Exposes WorkerDatas to Lua with a no-argument New, the methods GetDatas and GetData, and a
 * read-write dict field of WorkerData records keyed by int. The method wrappers demand exact
 * argument counts that include the instance. Scripts must therefore call them with colon syntax,
 * as in datas:GetData(3), so the object lands in slot 1.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class WorkerDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WorkerDatas), typeof(object), "WorkerDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateWorkerDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWorkerDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				WorkerDatas obj = new WorkerDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WorkerDatas.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDatas(IntPtr L)
	{
		try
		{
			// The count of exactly one is the instance alone. Calling WorkerDatas.GetDatas() with
			// no self fails here.
			ToLua.CheckArgsCount(L, 1);
			WorkerDatas obj = ToLua.CheckObject<WorkerDatas>(L, 1);
			WorkerDatas ret = obj.GetDatas();
			ToLua.PushObject(L, ret);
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
			ToLua.CheckArgsCount(L, 2);
			WorkerDatas obj = ToLua.CheckObject<WorkerDatas>(L, 1);
			// The key is truncated to int, so GetData(2.9) looks up 2. Whatever GetData returns is
			// pushed back as is.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			WorkerData ret = obj.GetData(arg0);
			ToLua.PushObject(L, ret);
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
			WorkerDatas obj = (WorkerDatas)o;
			Dictionary<int, WorkerData> ret = obj.dict;
			// PushSealed pushes the dictionary as a Dictionary<int, WorkerData> userdata, not as a
			// Lua table.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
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
			WorkerDatas obj = (WorkerDatas)o;
			// CheckObject with an explicit type requires slot 2 to hold that exact dictionary type
			// before the cast runs.
			Dictionary<int, WorkerData> arg0 = (Dictionary<int, WorkerData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, WorkerData>));
			obj.dict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
