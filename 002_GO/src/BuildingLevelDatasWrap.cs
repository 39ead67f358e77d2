/*
 * Exposes BuildingLevelDatas to Lua. Register builds a Lua class table whose entries point at the
 * static callbacks below, and Lua calls those callbacks with the raw state pointer. Each callback
 * reads its arguments from the Lua stack, calls the C# object, pushes any result and returns how
 * many values it pushed. Any exception is caught and turned into a Lua error instead of escaping
 * into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class BuildingLevelDatasWrap
{
	public BuildingLevelDatasWrap()
	{
	}

	/// <summary>
	/// This must run against a LuaState before scripts use BuildingLevelDatas. BeginClass opens the
	/// class table, the following calls fill it with functions and the dict property, and EndClass
	/// closes it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BuildingLevelDatas), typeof(object), "BuildingLevelDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(BuildingLevelDatasWrap.GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(BuildingLevelDatasWrap.GetData));
		L.RegFunction("New", new LuaCSFunction(BuildingLevelDatasWrap._CreateBuildingLevelDatas));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("dict", new LuaCSFunction(BuildingLevelDatasWrap.get_dict), new LuaCSFunction(BuildingLevelDatasWrap.set_dict));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBuildingLevelDatas(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// An object is built only when there are no arguments at all, so
			// BuildingLevelDatas.New(1) falls into the error branch.
			if (count == 0)
			{
				BuildingLevelDatas obj = new BuildingLevelDatas();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BuildingLevelDatas.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments means self plus the id, as in datas:GetDatas(id). Argument 2 is read
			// as a number and truncated toward zero, so 3.7 becomes 3.
			ToLua.CheckArgsCount(L, 2);
			BuildingLevelDatas buildingLevelDatas = (BuildingLevelDatas)LuaInterface.ToLua.CheckObject<BuildingLevelDatas>(L, 1);
			int buildingId = (int)LuaDLL.luaL_checknumber(L, 2);
			BuildingLevelDatas datas = buildingLevelDatas.GetDatas(buildingId);
			ToLua.PushObject(L, datas);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BuildingLevelDatas buildingLevelDatas = (BuildingLevelDatas)LuaInterface.ToLua.CheckObject<BuildingLevelDatas>(L, 1);
			int buildingLevelId = (int)LuaDLL.luaL_checknumber(L, 2);
			BuildingLevelData data = buildingLevelDatas.GetData(buildingLevelId);
			ToLua.PushObject(L, data);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check, so a nil self fails at the dict access with a null
			// reference and a wrong type fails at the cast. Both end in the catch, which receives
			// obj and the nil-index text.
			obj = ToLua.ToObject(L, 1);
			BuildingLevelDatas buildingLevelDatas = (BuildingLevelDatas)obj;
			Dictionary<int, BuildingLevelData> dict = buildingLevelDatas.dict;
			ToLua.PushSealed<Dictionary<int, BuildingLevelData>>(L, dict);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelDatas buildingLevelDatas = (BuildingLevelDatas)obj;
			// The new value must be a Dictionary<int, BuildingLevelData>. The setter pushes
			// nothing and returns 0.
			Dictionary<int, BuildingLevelData> dict = (Dictionary<int, BuildingLevelData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, BuildingLevelData>));
			buildingLevelDatas.dict = dict;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
		return result;
	}
}
