/*
 * Bridges the MerchandisePriceDatas table to Lua. Scripts can create one, fetch it through
 * GetDatas, look up a single MerchandisePriceData by integer ID through GetData, and read or
 * replace its whole dict of ID-to-record entries. Each callback catches exceptions and reports
 * them as Lua errors, in the same way as the single-record wrapper.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class MerchandisePriceDatasWrap
{
	public MerchandisePriceDatasWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MerchandisePriceDatas), typeof(object), "MerchandisePriceDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateMerchandisePriceDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMerchandisePriceDatas(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				MerchandisePriceDatas obj = new MerchandisePriceDatas();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MerchandisePriceDatas.New");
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
			// Exactly one argument, the table itself, is allowed, and CheckObject rejects anything
			// that is not a MerchandisePriceDatas; a dot-syntax call with no self therefore fails
			// here.
			ToLua.CheckArgsCount(L, 1);
			MerchandisePriceDatas merchandisePriceDatas = (MerchandisePriceDatas)ToLua.CheckObject<MerchandisePriceDatas>(L, 1);
			MerchandisePriceDatas datas = merchandisePriceDatas.GetDatas();
			ToLua.PushObject(L, datas);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		int result;
		try
		{
			// Takes the table and an ID, so scripts call it as datas:GetData(id); the ID is
			// truncated to int, so 1001.6 looks up key 1001.
			ToLua.CheckArgsCount(L, 2);
			MerchandisePriceDatas merchandisePriceDatas = (MerchandisePriceDatas)ToLua.CheckObject<MerchandisePriceDatas>(L, 1);
			int merchandiseID = (int)LuaDLL.luaL_checknumber(L, 2);
			MerchandisePriceData data = merchandisePriceDatas.GetData(merchandiseID);
			ToLua.PushObject(L, data);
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
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceDatas merchandisePriceDatas = (MerchandisePriceDatas)oo;
			Dictionary<int, MerchandisePriceData> dict = merchandisePriceDatas.dict;
			// The dictionary is handed to Lua as a C# object of its exact generic type rather than
			// being converted into a Lua table.
			ToLua.PushSealed<Dictionary<int, MerchandisePriceData>>(L, dict);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index dict on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceDatas merchandisePriceDatas = (MerchandisePriceDatas)oo;
			// The new value must be a Dictionary<int, MerchandisePriceData> object from the C#
			// side, so a plain Lua table fails this check; the old dict reference is replaced
			// outright, not merged.
			Dictionary<int, MerchandisePriceData> dict = (Dictionary<int, MerchandisePriceData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, MerchandisePriceData>));
			merchandisePriceDatas.dict = dict;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index dict on a nil value");
		}
		return result;
	}
}
