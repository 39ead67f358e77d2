/*
 * Bridges MerchandisePriceData to Lua. Register declares the class, its no-argument constructor,
 * string conversion and five integer fields, and each field is backed by a getter and a setter
 * callback below. Each callback reads its arguments from the Lua stack L, with the record itself
 * at index 1, touches one field, and returns how many values it pushed back. Any exception,
 * including one from a nil or wrong-typed record, is caught and turned into a Lua error so it does
 * not escape into native code.
 */
using System;
using LuaInterface;

public class MerchandisePriceDataWrap
{
	public MerchandisePriceDataWrap()
	{
	}

	/// <summary>
	/// Every RegFunction and RegVar call between BeginClass and EndClass attaches to the
	/// MerchandisePriceData class table, so these calls must stay inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MerchandisePriceData), typeof(object), "MerchandisePriceData");
		L.RegFunction("New", _CreateMerchandisePriceData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field maps to a getter used on read and a setter used on assignment, so a script
		// writing record.UnitPrice = 5 reaches set_UnitPrice.
		L.RegVar("MerchandiseID", get_MerchandiseID, set_MerchandiseID);
		L.RegVar("MerchandiseType", get_MerchandiseType, set_MerchandiseType);
		L.RegVar("Merchandise", get_Merchandise, set_Merchandise);
		L.RegVar("Currency", get_Currency, set_Currency);
		L.RegVar("UnitPrice", get_UnitPrice, set_UnitPrice);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code invokes through the
	/// LuaCSFunction delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMerchandisePriceData(IntPtr L)
	{
		int result;
		try
		{
			// Only a call with no arguments is accepted; MerchandisePriceData.New(5) gives a count
			// of 1 and raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				MerchandisePriceData obj = new MerchandisePriceData();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new record, was left on the stack.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MerchandisePriceData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MerchandiseID(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever object was fetched, null
		// included, to the error report.
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			// A nil record casts to null, and the property read then throws, which lands in the
			// catch with the nil-index message; a record of another type fails the cast and lands
			// there too.
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			int merchandiseID = merchandisePriceData.MerchandiseID;
			// All five fields are pushed to Lua as integers.
			LuaDLL.lua_pushinteger(L, merchandiseID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index MerchandiseID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MerchandiseType(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			int merchandiseType = merchandisePriceData.MerchandiseType;
			LuaDLL.lua_pushinteger(L, merchandiseType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index MerchandiseType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Merchandise(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			int merchandise = merchandisePriceData.Merchandise;
			LuaDLL.lua_pushinteger(L, merchandise);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index Merchandise on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Currency(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			int currency = merchandisePriceData.Currency;
			LuaDLL.lua_pushinteger(L, currency);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index Currency on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnitPrice(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			int unitPrice = merchandisePriceData.UnitPrice;
			LuaDLL.lua_pushinteger(L, unitPrice);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index UnitPrice on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MerchandiseID(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			// luaL_checknumber raises a Lua error for a non-number, and the cast to int truncates
			// toward zero, so 7.9 becomes 7 and -2.5 becomes -2.
			int merchandiseID = (int)LuaDLL.luaL_checknumber(L, 2);
			merchandisePriceData.MerchandiseID = merchandiseID;
			// Setters return 0 because they push nothing back onto the stack.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index MerchandiseID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MerchandiseType(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			int merchandiseType = (int)LuaDLL.luaL_checknumber(L, 2);
			merchandisePriceData.MerchandiseType = merchandiseType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index MerchandiseType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Merchandise(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			int merchandise = (int)LuaDLL.luaL_checknumber(L, 2);
			merchandisePriceData.Merchandise = merchandise;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index Merchandise on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Currency(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			int currency = (int)LuaDLL.luaL_checknumber(L, 2);
			merchandisePriceData.Currency = currency;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index Currency on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UnitPrice(IntPtr L)
	{
		object oo = null;
		int result;
		try
		{
			oo = ToLua.ToObject(L, 1);
			MerchandisePriceData merchandisePriceData = (MerchandisePriceData)oo;
			// Uses the same truncation as the other setters, so a unit price of 99.99 from a
			// script is stored as 99.
			int unitPrice = (int)LuaDLL.luaL_checknumber(L, 2);
			merchandisePriceData.UnitPrice = unitPrice;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, oo, "attempt to index UnitPrice on a nil value");
		}
		return result;
	}
}
