/*
 * Makes HeroTrainData usable from Lua through tolua. Register builds the Lua-side class, binding a
 * zero-argument constructor, Arrange, __tostring, and a getter/setter pair for each integer field
 * and for the resource list. Each callback reads the instance from Lua stack index 1 and any new
 * value from index 2. It does one member access on the C# object and pushes at most one result.
 * Any exception is caught and handed to toluaL_exception, so it reaches Lua as an error instead of
 * unwinding through the native call.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

[global::System.Reflection.Obfuscation(Exclude = true)]
public class HeroTrainDataWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it lands
	/// in the HeroTrainData class table and not in some other type's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The type is exposed under the Lua name HeroTrainData, with System.Object registered as
		// its base type.
		L.BeginClass(typeof(HeroTrainData), typeof(System.Object), "HeroTrainData");
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("New", _CreateHeroTrainData);
		// tostring(obj) in Lua is served by the shared ToLua.op_ToString helper, not by a member
		// of this wrapper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar ties a Lua field name to a getter and a setter: reading obj.Level runs
		// get_Level, and writing obj.Level = v runs set_Level.
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("limit", get_limit, set_limit);
		L.RegVar("HeroLevel", get_HeroLevel, set_HeroLevel);
		L.RegVar("ConsumeResource1", get_ConsumeResource1, set_ConsumeResource1);
		L.RegVar("ConsumeResourceCount1", get_ConsumeResourceCount1, set_ConsumeResourceCount1);
		L.RegVar("ConsumeResource2", get_ConsumeResource2, set_ConsumeResource2);
		L.RegVar("ConsumeResourceCount2", get_ConsumeResourceCount2, set_ConsumeResourceCount2);
		L.RegVar("ConsumeResource3", get_ConsumeResource3, set_ConsumeResource3);
		L.RegVar("ConsumeResourceCount3", get_ConsumeResourceCount3, set_ConsumeResourceCount3);
		L.RegVar("ConsumeResourceList", get_ConsumeResourceList, set_ConsumeResourceList);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method as a LuaCSFunction when
	/// code is compiled ahead of time. The int it returns is the number of values it pushed for the
	/// Lua caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroTrainData(IntPtr L)
	{
		try 
		{
			// lua_gettop gives the number of arguments Lua passed. HeroTrainData.New() gives 0 and
			// builds an object; HeroTrainData.New(5) gives 1 and takes the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroTrainData obj = new HeroTrainData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroTrainData.New");
			}
		}
		catch(Exception e)
		{
			// An exception thrown by the constructor becomes a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{
			// Lua calls this as obj:Arrange(), so the instance is the only allowed argument; an
			// extra argument or a missing self fails this count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> raises an error before Arrange runs if index 1 does not hold a
			// HeroTrainData.
			HeroTrainData obj = (HeroTrainData)ToLua.CheckObject<HeroTrainData>(L, 1);
			obj.Arrange();
			// Arrange hands nothing back to Lua, so no values are reported.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the possibly-null instance to
		// toluaL_exception, together with a message that names the field.
		object o = null;

		try
		{
			// If index 1 does not hold a HeroTrainData, either the cast or the field read throws,
			// and control goes to the catch.
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int ret = obj.Level;
			// The int is pushed as a Lua integer, and the 1 that follows tells Lua one value is
			// waiting.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_limit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			// Same pattern as get_Level: one integer is read from the instance at index 1.
			int ret = obj.limit;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index limit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int ret = obj.HeroLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResource1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int ret = obj.ConsumeResource1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResourceCount1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int ret = obj.ConsumeResourceCount1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResource2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int ret = obj.ConsumeResource2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResourceCount2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int ret = obj.ConsumeResourceCount2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResource3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int ret = obj.ConsumeResource3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResourceCount3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int ret = obj.ConsumeResourceCount3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeResourceList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			// Unlike the integer getters, this one pushes the list through PushSealed as a C#
			// object, not as a number.
			List<BeltaVel.ExtendType.Pair<int, int>> ret = obj.ConsumeResourceList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			// luaL_checknumber raises a Lua error if argument 2 is not a number. Its double result
			// is cast to int, which truncates toward zero: 3.7 stores 3, and -3.7 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_limit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			// The conversion works as in set_Level: a fractional limit such as 10.9 is stored as
			// 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.limit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index limit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeroLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HeroLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResource1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			// This setter and the other five ConsumeResource setters use the same truncating
			// number-to-int conversion.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeResource1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResourceCount1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeResourceCount1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResource2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeResource2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResourceCount2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeResourceCount2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResource3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeResource3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResourceCount3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeResourceCount3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeResourceList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTrainData obj = (HeroTrainData)o;
			// Argument 2 has to be a C# object of this list type; CheckObject raises a Lua error
			// otherwise. The field is then set to the list object taken from the stack.
			List<BeltaVel.ExtendType.Pair<int, int>> arg0 = (List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 2, typeof(List<BeltaVel.ExtendType.Pair<int, int>>));
			obj.ConsumeResourceList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceList on a nil value");
		}
	}
}
