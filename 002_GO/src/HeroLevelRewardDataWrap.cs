/*
 * Connects HeroLevelRewardData to a Lua state so that scripts can construct it, call Arrange on
 * it, and read or assign each of its fields as if they were Lua fields. Register runs once per
 * state and binds every name to a static callback. After that, Lua calls those callbacks directly,
 * and each one reads its arguments from the Lua stack: the instance is at index 1, and a setter's
 * new value is at index 2. Every callback returns the number of values it left on the stack. Any
 * C# exception is turned into a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own: all members are static and share only the LuaState or stack pointer
/// passed in, so after Register the callbacks can run in any order.
/// </summary>
public class HeroLevelRewardDataWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass, because they
	/// attach to the class table that BeginClass opens.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming System.Object as the base gives Lua no wrapped parent, so only the names
		// registered below exist on the class; the string is the name scripts use for it.
		L.BeginClass(typeof(HeroLevelRewardData), typeof(System.Object), "HeroLevelRewardData");
		L.RegFunction("Arrange", Arrange);
		// Exposed under the name New rather than the C# method name, so the Lua call is
		// HeroLevelRewardData.New().
		L.RegFunction("New", _CreateHeroLevelRewardData);
		// Reuses the library's shared handler, so tostring on an instance yields the object's
		// ToString text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so the field can be both read and assigned
		// from Lua.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Hero", get_Hero, set_Hero);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("Reward1Type", get_Reward1Type, set_Reward1Type);
		L.RegVar("Reward1", get_Reward1, set_Reward1);
		L.RegVar("Reward1Count", get_Reward1Count, set_Reward1Count);
		L.RegVar("Reward2Type", get_Reward2Type, set_Reward2Type);
		L.RegVar("Reward2", get_Reward2, set_Reward2);
		L.RegVar("Reward2Count", get_Reward2Count, set_Reward2Count);
		L.RegVar("Reward3Type", get_Reward3Type, set_Reward3Type);
		L.RegVar("Reward3", get_Reward3, set_Reward3);
		L.RegVar("Reward3Count", get_Reward3Count, set_Reward3Count);
		L.RegVar("Reward4Type", get_Reward4Type, set_Reward4Type);
		L.RegVar("Reward4", get_Reward4, set_Reward4);
		L.RegVar("Reward4Count", get_Reward4Count, set_Reward4Count);
		// The four lists are bound like the scalar fields, so a script can replace a whole list as
		// well as read it.
		L.RegVar("RewardIdList", get_RewardIdList, set_RewardIdList);
		L.RegVar("RewardTypeList", get_RewardTypeList, set_RewardTypeList);
		L.RegVar("RewardCountList", get_RewardCountList, set_RewardCountList);
		L.RegVar("HeroIdList", get_HeroIdList, set_HeroIdList);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the Mono runtime, including ahead-of-time builds, hand this static method
	/// to native Lua code as a LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHeroLevelRewardData(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values Lua passed, which is the number of arguments
			// the script supplied.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form is accepted. Any argument makes count at least 1 and
			// sends control to the error branch, including the class table that a colon call such
			// as HeroLevelRewardData:New() passes implicitly.
			if (count == 0)
			{
				HeroLevelRewardData obj = new HeroLevelRewardData();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that the object pushed just above is the single result.
				return 1;
			}
			else
			{
				// Raises a Lua error naming this constructor, so the script sees which call was
				// misused.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroLevelRewardData.New");
			}
		}
		catch(Exception e)
		{
			// Converts the exception into a Lua error, so it does not unwind through the native
			// Lua frames that called this method.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is allowed, so scripts must write obj:Arrange().
			// The call obj.Arrange() passes zero arguments and obj:Arrange(x) passes two, and both
			// fail this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that argument 1 is a HeroLevelRewardData before the cast is
			// made.
			HeroLevelRewardData obj = (HeroLevelRewardData)ToLua.CheckObject<HeroLevelRewardData>(L, 1);
			// Nothing is pushed afterwards, so the Lua call yields no values.
			obj.Arrange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// Declared before the try so that the catch block can still see it; it stays null when
		// self was nil or when the lookup itself failed.
		object o = null;

		try
		{
			// ToObject maps argument 1 back to its C# object without the type check that Arrange
			// performs.
			o = ToLua.ToObject(L, 1);
			// If self is nil, o is null and reading obj.ID on the next line throws
			// NullReferenceException. If self is some other C# type, this cast throws
			// InvalidCastException. Both exceptions end up in the catch.
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.ID;
			// The int is pushed as a Lua integer, so ID reads back with no fractional part.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The exception, o and this field-specific message all go to the handler, so the error
			// can be reported against ID, including the case where o is still null.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			string ret = obj.Hero;
			// Hero is the only string field, so it alone is pushed through lua_pushstring instead
			// of lua_pushinteger.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hero on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward1Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// Reward1Type, Reward1 and Reward1Count form the first of four reward slots. The
			// getters for each slot differ only in the property they read and the name in their
			// error message.
			int ret = obj.Reward1Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward1Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward1Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward2Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward2Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward2Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward2Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward3Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward3Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward3Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward3Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward4Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward4Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward4Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int ret = obj.Reward4Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// The list getters push through PushSealed as C# objects, unlike the int fields, which
			// become plain Lua numbers.
			System.Collections.Generic.List<int> ret = obj.RewardIdList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardIdList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardTypeList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			System.Collections.Generic.List<int> ret = obj.RewardTypeList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardTypeList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardCountList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			System.Collections.Generic.List<int> ret = obj.RewardCountList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardCountList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			System.Collections.Generic.List<int> ret = obj.HeroIdList;
			// HeroIdList is the last of the four lists and is pushed through PushSealed just like
			// the others.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroIdList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// luaL_checknumber raises a Lua error unless argument 2 is a number. The double is
			// then cast to int, which truncates toward zero, so 7.9 stores 7 and -2.5 stores -2.
			// C# gives no specified result for a value outside the int range.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Setters push nothing and return 0, so an assignment produces no Lua value.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Hero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// CheckString reads argument 2 as a string; this is the one scalar setter that does
			// not go through luaL_checknumber and the int cast.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Hero = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hero on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// Level goes through the same truncation, so a script passing 10.5 stores level 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward1Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// Type, id and count are set independently for each of the four slots, so changing one
			// slot's count leaves its type and id as they were.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward1Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Count = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward2Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward2Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Like every int setter, this leaves the object unchanged when the number check fails,
			// because the error is raised before the assignment line.
			obj.Reward2Count = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward3Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward3Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward3Count = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward3Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward4Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Reward4Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Reward4Count = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward4Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// CheckObject with the explicit List<int> type raises a Lua error for any other value.
			// The script must therefore pass a C# List<int>, such as one read from a list getter,
			// rather than a Lua table.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.RewardIdList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardIdList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardTypeList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// Only the type of argument 2 is checked here; nothing compares its length with the
			// other three lists.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.RewardTypeList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardTypeList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardCountList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			// Same type rule as the other list setters: any value that is not a List<int> is
			// rejected before the field is touched.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.RewardCountList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardCountList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroLevelRewardData obj = (HeroLevelRewardData)o;
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			// The last setter assigns HeroIdList only after the value has passed the same
			// List<int> check.
			obj.HeroIdList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every other callback, the failure is turned into a Lua error and the handler's
			// result is returned to Lua.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroIdList on a nil value");
		}
	}
}
