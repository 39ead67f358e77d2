/*
 * Makes FactionMapDatas usable from Lua by registering it with ToLua as a class. The class exposes
 * a zero-argument New, the GetDatas and GetData methods, a string conversion, a read/write
 * factionMapDatas property and a numeric constant. Each callback follows the same pattern: it
 * reads and checks arguments from the Lua stack, calls the C# object, pushes any results, and
 * returns how many values it pushed. Exceptions are caught and turned into Lua errors, so a
 * failing call never unwinds through native Lua frames.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class FactionMapDatasWrap
{
	public FactionMapDatasWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FactionMapDatas), typeof(object), "FactionMapDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateFactionMapDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("factionMapDatas", get_factionMapDatas, set_factionMapDatas);
		L.RegConstant("ROW_COLUMN_MAX_COUNT", 32.0);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateFactionMapDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only an empty argument list is accepted, so any argument passed to New raises a Lua
			// error.
			if (count == 0)
			{
				FactionMapDatas obj = new FactionMapDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FactionMapDatas.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionMapDatas obj = (FactionMapDatas)ToLua.CheckObject<FactionMapDatas>(L, 1);
			// GetDatas gives nothing back to Lua, so zero results are reported.
			obj.GetDatas();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FactionMapDatas obj = (FactionMapDatas)ToLua.CheckObject<FactionMapDatas>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates it, so 3.7 becomes key 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			MapNode[,] o = obj.GetData(arg0);
			// The cast to Array sends the two-dimensional MapNode grid through ToLua's general
			// array push.
			ToLua.Push(L, (Array)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_factionMapDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapDatas obj = (FactionMapDatas)o;
			Dictionary<int, MapNode[,]> ret = obj.factionMapDatas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passing o lets the error text report a nil receiver when the first argument was not
			// an object.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index factionMapDatas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_factionMapDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapDatas obj = (FactionMapDatas)o;
			// A second argument of any other type raises a Lua error before the field is assigned.
			Dictionary<int, MapNode[,]> arg0 = (Dictionary<int, MapNode[,]>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, MapNode[,]>));
			obj.factionMapDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index factionMapDatas on a nil value");
		}
	}
}
