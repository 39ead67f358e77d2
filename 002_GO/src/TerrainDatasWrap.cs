/*
 * Binds TerrainDatas to Lua as a class with a no-argument New, a GetDatas method and a read/write
 * dict property holding a Dictionary<int, TerrainData>. Each callback reads its arguments from the
 * Lua stack, calls the C# object, pushes any result and returns the count of values pushed.
 * Exceptions are caught and passed to toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TerrainDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TerrainDatas), typeof(object), "TerrainDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(TerrainDatasWrap.GetDatas));
		L.RegFunction("New", new LuaCSFunction(TerrainDatasWrap._CreateTerrainDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("dict", new LuaCSFunction(TerrainDatasWrap.get_dict), new LuaCSFunction(TerrainDatasWrap.set_dict));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTerrainDatas(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New accepts only zero arguments; a call such as New(x) takes the throw branch
			// instead of building an object.
			if (num == 0)
			{
				TerrainDatas o = new TerrainDatas();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TerrainDatas.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the instance, is required, which is what a Lua colon call
			// obj:GetDatas() supplies.
			ToLua.CheckArgsCount(L, 1);
			TerrainDatas terrainDatas = (TerrainDatas)ToLua.CheckObject<TerrainDatas>(L, 1);
			// What Lua receives is GetDatas's return value, not the receiver read from position 1.
			terrainDatas = terrainDatas.GetDatas();
			ToLua.PushObject(L, terrainDatas);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		// Declared before the try so the catch can hand the value read from position 1 to the
		// error report.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TerrainDatas terrainDatas = (TerrainDatas)obj;
			System.Collections.Generic.Dictionary<int, TerrainData> o = terrainDatas.dict;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, TerrainData>>(L, o);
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
			TerrainDatas terrainDatas = (TerrainDatas)obj;
			// Position 2 must be a Dictionary<int, TerrainData>; the setter returns 0 because it
			// pushes nothing.
			System.Collections.Generic.Dictionary<int, TerrainData> dict = (System.Collections.Generic.Dictionary<int, TerrainData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, TerrainData>));
			terrainDatas.dict = dict;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
		return result;
	}
}
