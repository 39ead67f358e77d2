/*
 * Makes HeroEquipmentData available to Lua. It adds a no-argument constructor, an Arrange method,
 * and read/write access to an int ID, a string Name, four strings EquipmentQ1 to EquipmentQ4, and
 * a dictionary from int keys to int lists. Every getter and setter follows one pattern: take the
 * instance from stack slot 1, read or write a single member, and on any exception report an
 * attempt to index that member on a nil value. Getters push one value and return 1. Setters read
 * the new value from slot 2, push nothing and return 0.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class HeroEquipmentDataWrap
{
	public HeroEquipmentDataWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// All registrations must sit between BeginClass and EndClass to attach to
		// HeroEquipmentData. The base type is object.
		L.BeginClass(typeof(HeroEquipmentData), typeof(object), "HeroEquipmentData");
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("New", _CreateHeroEquipmentData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The getter and setter method groups are passed directly here and convert to
		// LuaCSFunction. The registered name is the only link between a Lua access such as obj.ID
		// and the get_ID/set_ID pair.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("EquipmentQ1", get_EquipmentQ1, set_EquipmentQ1);
		L.RegVar("EquipmentQ2", get_EquipmentQ2, set_EquipmentQ2);
		L.RegVar("EquipmentQ3", get_EquipmentQ3, set_EquipmentQ3);
		L.RegVar("EquipmentQ4", get_EquipmentQ4, set_EquipmentQ4);
		L.RegVar("EquipmentList", get_EquipmentList, set_EquipmentList);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateHeroEquipmentData(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form builds an instance. Any argument at all reaches the
			// throw below.
			if (count == 0)
			{
				HeroEquipmentData obj = new HeroEquipmentData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroEquipmentData.New");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Arrange(System.IntPtr L)
	{
		try
		{
			// Arrange runs on the instance, so slot 1 is the object and exactly one argument is
			// allowed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)LuaInterface.ToLua.CheckObject<HeroEquipmentData>(L, 1);
			obj.Arrange();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		// o is kept outside the try so the catch can hand it to toluaL_exception. If slot 1 is
		// nil, the cast yields null and obj.ID throws. The error then reads attempt to index ID on
		// a nil value.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			int ret = obj.ID;
			// ID is an int, so lua_pushinteger gives Lua an integer rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string ret = obj.Name;
			// Name goes back through lua_pushstring, as do the four EquipmentQ getters below.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EquipmentQ1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string ret = obj.EquipmentQ1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentQ1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EquipmentQ2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string ret = obj.EquipmentQ2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentQ2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EquipmentQ3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string ret = obj.EquipmentQ3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentQ3 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EquipmentQ4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string ret = obj.EquipmentQ4;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentQ4 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EquipmentList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			// EquipmentList reaches Lua through PushSealed as the C# Dictionary<int, List<int>>
			// object, not as a Lua table literal.
			Dictionary<System.Int32, System.Collections.Generic.List<System.Int32>> ret = obj.EquipmentList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			// luaL_checknumber raises a Lua error for a non-number. The cast then drops the
			// fraction toward zero, so 12.8 stores 12 and -3.5 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			// CheckString reads the new text from slot 2. The four EquipmentQ setters below use
			// the same call.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EquipmentQ1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.EquipmentQ1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentQ1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EquipmentQ2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.EquipmentQ2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentQ2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EquipmentQ3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.EquipmentQ3 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentQ3 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EquipmentQ4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.EquipmentQ4 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentQ4 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EquipmentList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroEquipmentData obj = (HeroEquipmentData)o;
			// The value in slot 2 must check as Dictionary<int, List<int>>. Assigning it replaces
			// the whole EquipmentList reference on obj rather than merging keys into the existing
			// one.
			Dictionary<System.Int32, System.Collections.Generic.List<System.Int32>> arg0 = (Dictionary<System.Int32, System.Collections.Generic.List<System.Int32>>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<System.Int32, System.Collections.Generic.List<System.Int32>>));
			obj.EquipmentList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentList on a nil value");
		}
	}
}
