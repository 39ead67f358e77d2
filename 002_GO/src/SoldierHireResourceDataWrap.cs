/*
 * Gives Lua scripts one hiring-cost record with eight fields and an Arrange call. Every getter
 * takes the receiver from stack slot 1, reads one field and pushes it, returning 1. Every setter
 * takes the new value from slot 2, checks its type, assigns it and returns 0, because it pushes
 * nothing. Int fields cross as Lua numbers and are truncated on the way in, and Name crosses as a
 * Lua string. HireResourceList crosses as a C# object.
 */
using System;
using LuaInterface;

public class SoldierHireResourceDataWrap
{
	public static void Register(LuaState L)
	{
		// System.Object is given as the base type, and the Lua name must match the one scripts
		// use.
		L.BeginClass(typeof(SoldierHireResourceData), typeof(System.Object), "SoldierHireResourceData");
		L.RegFunction("Arrange", new LuaCSFunction(Arrange));
		L.RegFunction("New", _CreateSoldierHireResourceData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each pair maps a field access to the callbacks below: reading rec.ID runs get_ID, and
		// rec.ID = 3 runs set_ID.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Transfer", get_Transfer, set_Transfer);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("HireResource1", get_HireResource1, set_HireResource1);
		L.RegVar("HireResourceNum1", get_HireResourceNum1, set_HireResourceNum1);
		L.RegVar("HireResource2", get_HireResource2, set_HireResource2);
		L.RegVar("HireResourceNum2", get_HireResourceNum2, set_HireResourceNum2);
		// The list field is the only non-scalar field, so its getter and setter push and
		// type-check a C# object rather than a plain Lua value.
		L.RegVar("HireResourceList", get_HireResourceList, set_HireResourceList);
		L.EndClass();
	}

	/// <summary>
	/// This constructor callback rejects every argument, so scripts can only create a record with
	/// no arguments and set its fields afterwards.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldierHireResourceData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// lua_gettop counts the arguments on the stack, and a bare
			// SoldierHireResourceData.New() gives 0.
			if (count == 0)
			{
				SoldierHireResourceData obj = new SoldierHireResourceData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierHireResourceData.New");
			}
		}
		catch(Exception e)
		{
 			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{
			// rec:Arrange() passes only the receiver, so exactly one argument is required.
			ToLua.CheckArgsCount(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)ToLua.CheckObject<SoldierHireResourceData>(L, 1);
			obj.Arrange();
			// Arrange produces no value, so nothing is pushed and 0 results are reported to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is taken without a type check. If it is nil, o stays null, reading
			// obj.ID throws, and the catch passes o and a message naming ID.
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			int ret = obj.ID;
			// The int is pushed as a Lua number, so a script reads rec.ID as an ordinary number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Transfer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			int ret = obj.Transfer;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Transfer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			string ret = obj.Name;
			// The C# string is handed to Lua as a Lua string value.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HireResource1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			int ret = obj.HireResource1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResource1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HireResourceNum1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			// HireResourceNum1 is read the same way as ID, and only the field and the message
			// naming it differ.
			int ret = obj.HireResourceNum1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResourceNum1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HireResource2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			int ret = obj.HireResource2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResource2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HireResourceNum2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			int ret = obj.HireResourceNum2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResourceNum2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HireResourceList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> ret = obj.HireResourceList;
			// The list is pushed as a C# object, so scripts work with it through its bound members
			// rather than as a Lua table.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResourceList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			// luaL_checknumber raises a Lua error for a non-number before the field is touched. A
			// number is truncated by the cast, so 2.9 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// A setter leaves no values on the stack, so it returns 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Transfer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			// The value is checked before the receiver is used, so with a nil receiver a bad value
			// is reported first, and a good value then fails at the assignment.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Transfer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Transfer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			// CheckString requires slot 2 to hold a value convertible to a string, and otherwise
			// raises a Lua error.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HireResource1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HireResource1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResource1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HireResourceNum1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			// The cast truncates toward zero, so 10.99 becomes 10 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HireResourceNum1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResourceNum1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HireResource2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HireResource2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResource2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HireResourceNum2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Same numeric check and truncation as the other int setters, applied to
			// HireResourceNum2.
			obj.HireResourceNum2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResourceNum2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HireResourceList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceData obj = (SoldierHireResourceData)o;
			// The argument must pass a type check against the exact List of int pairs, and then it
			// replaces the field by assignment.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> arg0 = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			obj.HireResourceList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HireResourceList on a nil value");
		}
	}
}
