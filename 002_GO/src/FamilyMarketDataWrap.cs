/*
 * Exposes guild shop rows to Lua as FamilyMarketData: a zero-argument constructor, an Arrange
 * method, and five integer fields (Type, ID, Price, Num, Weight), each with a getter and a setter.
 * Register binds these names on a LuaState and must run before any script uses the class. Every
 * callback reads its arguments from the Lua stack and returns how many values it pushed. C#
 * exceptions are caught and raised as Lua errors through toluaL_exception.
 */
using UnityEngine;
using System;
public class FamilyMarketDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// All registrations between BeginClass and EndClass land on this one class table, whose
		// base is System.Object.
		L.BeginClass(typeof(FamilyMarketData), typeof(System.Object), "FamilyMarketData");
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("New", _CreateFamilyMarketData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each field gets a getter and setter pair, so row.Price reads through get_Price and
		// row.Price = x writes through set_Price.
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Price", get_Price, set_Price);
		L.RegVar("Num", get_Num, set_Num);
		L.RegVar("Weight", get_Weight, set_Weight);
		L.EndClass();
	}
	/// <summary>
	/// Returns a new row only when called with no arguments; FamilyMarketData.New(1) raises the
	/// invalid-arguments error instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFamilyMarketData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				FamilyMarketData obj = new FamilyMarketData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilyMarketData.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Must be called with the row alone, as row:Arrange(); it runs the C# Arrange on that row and
	/// returns 0 because nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Arrange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a FamilyMarketData, so Arrange never
			// runs on a missing or wrong receiver.
			FamilyMarketData obj = (FamilyMarketData)LuaInterface.ToLua.CheckObject<FamilyMarketData>(L, 1);
			obj.Arrange();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Getters take self from slot 1, cast it, and push the int field with lua_pushinteger as the
	/// single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Type(System.IntPtr L)
	{
		// Declared before the try so the catch can hand it to toluaL_exception: if self is nil, o
		// stays null, the field read throws, and the handler gets null along with the message
		// naming the field.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			int ret = obj.Type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			int ret = obj.ID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Price(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			int ret = obj.Price;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Price on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Num(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			int ret = obj.Num;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Num on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Weight(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			int ret = obj.Weight;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Weight on a nil value");
		}
	}
	/// <summary>
	/// Setters take self from slot 1 and the new value from slot 2, and return 0 results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Type(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			// A non-number value raises a Lua error; a number is cast to int with truncation
			// toward zero, so row.Type = 2.8 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Type = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Price(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			// Price goes through the same truncating cast, so a price of 99.99 from Lua is stored
			// as 99.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Price = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Price on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Num(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			// No range check happens here, so zero or negative quantities are stored as given, and
			// -1.5 becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Num = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Num on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Weight(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyMarketData obj = (FamilyMarketData)o;
			// Weight is truncated the same way; 10.6 stores 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Weight = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Weight on a nil value");
		}
	}
}
