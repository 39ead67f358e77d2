/*
 * Bridges SoldierUpgradeData records into Lua: Register declares the script-visible class, its New
 * and Arrange functions and five properties, each bound to one static callback below. Every
 * callback reads its arguments from the Lua stack passed as L, works on the record, pushes any
 * result and returns how many values it pushed. Any exception inside a callback is caught and
 * turned into a Lua error, so no exception crosses back into native Lua code. Register must run on
 * the LuaState before scripts touch SoldierUpgradeData.
 */
using System;
using System.Collections.Generic;

public class SoldierUpgradeDataWrap
{
	public SoldierUpgradeDataWrap()
	{
	}

	/// <summary>
	/// Everything registered between BeginClass and EndClass belongs to the SoldierUpgradeData
	/// class table, so EndClass must follow the last registration.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The record is declared with object as its base type, so scripts see no parent class
		// members beyond it.
		L.BeginClass(typeof(SoldierUpgradeData), typeof(object), "SoldierUpgradeData");
		L.RegFunction("Arrange", new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.Arrange));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap._CreateSoldierUpgradeData));
		// __tostring routes Lua's tostring on a record to the shared ToLua string conversion.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and setter callback, so reading record.ID in Lua calls get_ID
		// and assigning calls set_ID; the same holds for the resource fields below.
		L.RegVar("ID", new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.get_ID), new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.set_ID));
		L.RegVar("ResourceNum1", new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.get_ResourceNum1), new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.set_ResourceNum1));
		L.RegVar("ResourceNum2", new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.get_ResourceNum2), new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.set_ResourceNum2));
		L.RegVar("ResourceNum3", new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.get_ResourceNum3), new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.set_ResourceNum3));
		L.RegVar("ResourceList", new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.get_ResourceList), new LuaInterface.LuaCSFunction(SoldierUpgradeDataWrap.set_ResourceList));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback target, so Lua can call it under
	/// ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSoldierUpgradeData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments Lua passed; only New() with none builds a
			// record.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				SoldierUpgradeData soldierUpgradeData = new SoldierUpgradeData();
				LuaInterface.ToLua.PushObject(L, soldierUpgradeData);
				// Returning 1 tells Lua one value, the new record, was left on the stack.
				result = 1;
			}
			else
			{
				// Any argument count other than zero, for example New(5), raises a Lua error
				// instead of building a record.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierUpgradeData.New");
			}
		}
		catch (Exception exception)
		{
			// The exception becomes a Lua error; no object is passed because none was read.
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Arrange(IntPtr L)
	{
		int result;
		try
		{
			// Called as record:Arrange(), so the record itself is the single required argument; a
			// different count raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)LuaInterface.ToLua.CheckObject<SoldierUpgradeData>(L, 1);
			soldierUpgradeData.Arrange();
			// Arrange returns nothing to Lua, so zero values are reported.
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		// obj is declared before the try so the catch block can still pass whatever was read, null
		// included, to the error helper.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check; a wrong type fails at the cast and lands in the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			int iD = soldierUpgradeData.ID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iD);
			result = 1;
		}
		catch (Exception exception)
		{
			// If argument 1 was nil, reading ID throws, and this nil-index message describes that
			// case.
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ResourceNum1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			int resourceNum = soldierUpgradeData.ResourceNum1;
			// The int is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, resourceNum);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ResourceNum1 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ResourceNum2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			int resourceNum = soldierUpgradeData.ResourceNum2;
			LuaInterface.LuaDLL.lua_pushinteger(L, resourceNum);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ResourceNum2 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ResourceNum3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			int resourceNum = soldierUpgradeData.ResourceNum3;
			LuaInterface.LuaDLL.lua_pushinteger(L, resourceNum);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ResourceNum3 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ResourceList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			List<int> resourceList = soldierUpgradeData.ResourceList;
			// The list is pushed as a sealed List<int> object rather than converted into a Lua
			// table.
			LuaInterface.ToLua.PushSealed<List<int>>(L, resourceList);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ResourceList on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			// The number is truncated toward zero by the cast, so 3.9 becomes 3 and -2.5 becomes
			// -2; a non-number argument raises a Lua error in luaL_checknumber.
			int iD = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			soldierUpgradeData.ID = iD;
			// Setters leave nothing on the stack, so zero values are returned.
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ResourceNum1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			int resourceNum = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			soldierUpgradeData.ResourceNum1 = resourceNum;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ResourceNum1 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ResourceNum2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			int resourceNum = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			soldierUpgradeData.ResourceNum2 = resourceNum;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ResourceNum2 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ResourceNum3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			int resourceNum = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			soldierUpgradeData.ResourceNum3 = resourceNum;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ResourceNum3 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ResourceList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierUpgradeData soldierUpgradeData = (SoldierUpgradeData)obj;
			// CheckObject requires argument 2 to be a List<int> and raises a Lua error for other
			// types.
			List<int> resourceList = (List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(List<int>));
			soldierUpgradeData.ResourceList = resourceList;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, exception, obj, "attempt to index ResourceList on a nil value");
		}
		return result;
	}
}
