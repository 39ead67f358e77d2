/*
 * Exposes the YBRewardData class to Lua scripts through ToLua bindings. Register builds the Lua
 * class table. It maps a constructor, the Arrange method, a string conversion, and one
 * getter/setter pair for each data field onto static callbacks. Each callback reads its arguments
 * from the Lua stack and calls into the C# object. It then pushes any result and returns how many
 * values it pushed. Any C# exception is caught and handed to toluaL_exception, so it surfaces as a
 * Lua error. Register has to run on a LuaState before scripts can call YBRewardData.New or touch
 * its fields.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and works only on the LuaState or stack
/// pointer it is given, so one copy of this code serves any number of Lua states.
/// </summary>
public class YBRewardDataWrap
{
	/// <summary>
	/// Registers the YBRewardData class table. The calls must stay bracketed: BeginClass opens the
	/// table (with System.Object as the Lua-side base type), each RegFunction/RegVar adds an entry
	/// to it, and EndClass closes it, so any new field binding has to be added before EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YBRewardData), typeof(System.Object), "YBRewardData");
		L.RegFunction("Arrange", new LuaCSFunction(YBRewardDataWrap.Arrange));
		// Lua sees the constructor under the name New, so scripts write YBRewardData.New() rather
		// than calling the private method name.
		L.RegFunction("New", new LuaCSFunction(YBRewardDataWrap._CreateYBRewardData));
		// String conversion is not specific to this class; it reuses the generic ToLua.op_ToString
		// handler.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, which lets Lua read and assign the field as a
		// plain property, for example obj.ID = 5 routes to set_ID.
		L.RegVar("ID", new LuaCSFunction(YBRewardDataWrap.get_ID), new LuaCSFunction(YBRewardDataWrap.set_ID));
		L.RegVar("YB", new LuaCSFunction(YBRewardDataWrap.get_YB), new LuaCSFunction(YBRewardDataWrap.set_YB));
		L.RegVar("Reward1Type", new LuaCSFunction(YBRewardDataWrap.get_Reward1Type), new LuaCSFunction(YBRewardDataWrap.set_Reward1Type));
		L.RegVar("Reward1", new LuaCSFunction(YBRewardDataWrap.get_Reward1), new LuaCSFunction(YBRewardDataWrap.set_Reward1));
		L.RegVar("Reward1Count", new LuaCSFunction(YBRewardDataWrap.get_Reward1Count), new LuaCSFunction(YBRewardDataWrap.set_Reward1Count));
        L.RegVar("Reward2Type", new LuaCSFunction(YBRewardDataWrap.get_Reward2Type), new LuaCSFunction(YBRewardDataWrap.set_Reward2Type));
        L.RegVar("Reward2", new LuaCSFunction(YBRewardDataWrap.get_Reward2), new LuaCSFunction(YBRewardDataWrap.set_Reward2));
        L.RegVar("Reward2Count", new LuaCSFunction(YBRewardDataWrap.get_Reward2Count), new LuaCSFunction(YBRewardDataWrap.set_Reward2Count));
        L.RegVar("Reward3Type", new LuaCSFunction(YBRewardDataWrap.get_Reward3Type), new LuaCSFunction(YBRewardDataWrap.set_Reward3Type));
        L.RegVar("Reward3", new LuaCSFunction(YBRewardDataWrap.get_Reward3), new LuaCSFunction(YBRewardDataWrap.set_Reward3));
        L.RegVar("Reward3Count", new LuaCSFunction(YBRewardDataWrap.get_Reward3Count), new LuaCSFunction(YBRewardDataWrap.set_Reward3Count));
		L.RegVar("Reward4Type", new LuaCSFunction(YBRewardDataWrap.get_Reward4Type), new LuaCSFunction(YBRewardDataWrap.set_Reward4Type));
		L.RegVar("Reward4", new LuaCSFunction(YBRewardDataWrap.get_Reward4), new LuaCSFunction(YBRewardDataWrap.set_Reward4));
		L.RegVar("Reward4Count", new LuaCSFunction(YBRewardDataWrap.get_Reward4Count), new LuaCSFunction(YBRewardDataWrap.set_Reward4Count));
        // The three list fields are registered like the scalar ones, but their getters and setters
        // move List<int> objects rather than numbers.
        L.RegVar("RewardIdList", new LuaCSFunction(YBRewardDataWrap.get_RewardIdList), new LuaCSFunction(YBRewardDataWrap.set_RewardIdList));
        L.RegVar("RewardTypeList", new LuaCSFunction(YBRewardDataWrap.get_RewardTypeList), new LuaCSFunction(YBRewardDataWrap.set_RewardTypeList));
        L.RegVar("RewardCountList", new LuaCSFunction(YBRewardDataWrap.get_RewardCountList), new LuaCSFunction(YBRewardDataWrap.set_RewardCountList));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction callback that native Lua code can
	/// invoke, which is how every callback below is reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateYBRewardData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments Lua passed; the constructor accepts only
			// the zero-argument form.
			int num = LuaDLL.lua_gettop(L);
			int num2 = num;
			if (num2 != 0)
			{
				// Any argument count other than zero is rejected; YBRewardData.New(5) gives a
				// count of 1 and raises this error instead of building an object.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: YBRewardData.New");
			}
			else
			{
				YBRewardData yBRewardData = new YBRewardData();
				// The new instance is pushed onto the Lua stack, and returning 1 tells Lua that
				// exactly one value was left there for the caller.
				ToLua.PushObject(L, yBRewardData);
				result = 1;
			}
		}
		catch (Exception e)
		{
			// Exceptions must not escape into native Lua code, so they are converted to a Lua
			// error here and its return value is passed back unchanged.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Arrange(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required: the instance itself, as passed implicitly by a
			// colon call such as obj:Arrange().
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that argument 1 really is a YBRewardData and raises an error
			// otherwise, unlike the property accessors, which use an unchecked cast.
			YBRewardData yBRewardData = (YBRewardData)ToLua.CheckObject<YBRewardData>(L, 1);
			yBRewardData.Arrange();
			// Arrange returns nothing to Lua; any effect is only on the object's own state, so no
			// values are pushed and the count is 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		// obj is declared outside the try so the catch block can hand whatever was read to
		// toluaL_exception, along with the field-specific nil message.
		object obj = null;
		int result;
		try
		{
			// For a field read, argument 1 is the instance being indexed.
			obj = ToLua.ToObject(L, 1);
			// A value of another type makes this cast throw InvalidCastException, while a null
			// passes the cast and instead fails with NullReferenceException on the field read
			// below; both end in the catch.
			YBRewardData yBRewardData = (YBRewardData)obj;
			int iD = yBRewardData.ID;
			// The int is pushed as a Lua number, and returning 1 reports that one value was
			// pushed.
			LuaDLL.lua_pushinteger(L, iD);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field so a script that indexes ID on a missing object gets a
			// readable error.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YB(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Same pattern as get_ID: argument 1 is the instance, its int field is read and
			// pushed, and any failure is reported with this field's name.
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			int yB = yBRewardData.YB;
			LuaDLL.lua_pushinteger(L, yB);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index YB on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Reward1Type follows the get_ID pattern; the three fields for each reward slot (type,
			// id, count) are read independently, so Lua sees whatever each currently holds.
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			int reward1Type = yBRewardData.Reward1Type;
			LuaDLL.lua_pushinteger(L, reward1Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The local is named reward, but it holds the Reward1 field, pushed as an int like the
			// others.
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			int reward = yBRewardData.Reward1;
			LuaDLL.lua_pushinteger(L, reward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			int reward1Count = yBRewardData.Reward1Count;
			LuaDLL.lua_pushinteger(L, reward1Count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Count on a nil value");
		}
		return result;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Reward slot 2 getters repeat the slot 1 pattern exactly, differing only in the field
			// read and the field named in the error message.
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward2Type = yBRewardData.Reward2Type;
			LuaDLL.lua_pushinteger(L, reward2Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward = yBRewardData.Reward2;
			LuaDLL.lua_pushinteger(L, reward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward2Count = yBRewardData.Reward2Count;
			LuaDLL.lua_pushinteger(L, reward2Count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Reward slot 3 getters follow the same read-push-return-1 sequence.
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward3Type = yBRewardData.Reward3Type;
			LuaDLL.lua_pushinteger(L, reward3Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward = yBRewardData.Reward3;
			LuaDLL.lua_pushinteger(L, reward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward3Count = yBRewardData.Reward3Count;
			LuaDLL.lua_pushinteger(L, reward3Count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Reward slot 4 getters follow the same sequence; a fifth slot would need its own
			// field, getter, setter and RegVar entries.
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward4Type = yBRewardData.Reward4Type;
			LuaDLL.lua_pushinteger(L, reward4Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward = yBRewardData.Reward4;
			LuaDLL.lua_pushinteger(L, reward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward4Count = yBRewardData.Reward4Count;
			LuaDLL.lua_pushinteger(L, reward4Count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Count on a nil value");
		}
		return result;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardIdList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The list getters take the instance from argument 1 as the scalar getters do.
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			List<int> rewardIdList = yBRewardData.RewardIdList;
			// The list is pushed with PushSealed as a single List<int> value rather than element
			// by element, so Lua code works with it through the List<int> bindings, not as a Lua
			// table.
			ToLua.PushSealed<List<int>>(L, rewardIdList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardIdList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardTypeList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			List<int> rewardTypeList = yBRewardData.RewardTypeList;
			// Same as get_RewardIdList, for the type list.
			ToLua.PushSealed<List<int>>(L, rewardTypeList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardTypeList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardCountList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			List<int> rewardCountList = yBRewardData.RewardCountList;
			// Same as get_RewardIdList, for the count list.
			ToLua.PushSealed<List<int>>(L, rewardCountList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardCountList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// For a field write, argument 1 is the instance and argument 2 is the new value; the
			// setter pushes nothing and so returns 0.
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			// luaL_checknumber raises a Lua error if argument 2 is not a number; the cast to int
			// then truncates toward zero, so 3.7 stores 3 and -2.5 stores -2.
			int iD = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.ID = iD;
			result = 0;
		}
		catch (Exception e)
		{
			// A nil instance reaches this catch through the NullReferenceException on the
			// assignment, after the value was already checked.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_YB(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			// Same as set_ID: the number in argument 2 is truncated to int before it is stored.
			int yB = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.YB = yB;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index YB on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			// Reward slot setters store each field independently; nothing here keeps a slot's
			// type, id and count consistent with each other.
			int reward1Type = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward1Type = reward1Type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward1 = reward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			YBRewardData yBRewardData = (YBRewardData)obj;
			int reward1Count = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward1Count = reward1Count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			// Slot 2 setters repeat the slot 1 pattern, including the truncation of fractional
			// values.
			int reward2Type = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward2Type = reward2Type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward2 = reward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward2Count = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward2Count = reward2Count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			// Slot 3 setters follow the same check-number, truncate, assign sequence.
			int reward3Type = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward3Type = reward3Type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward3 = reward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward3Count = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward3Count = reward3Count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			// Slot 4 setters follow the same sequence.
			int reward4Type = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward4Type = reward4Type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward4 = reward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			int reward4Count = (int)LuaDLL.luaL_checknumber(L, 2);
			yBRewardData.Reward4Count = reward4Count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardIdList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			// CheckObject with typeof(List<int>) checks argument 2 against List<int> and raises an
			// error for other types; the field is then set to the object received.
			List<int> rewardIdList = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			yBRewardData.RewardIdList = rewardIdList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardIdList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardTypeList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			// Same as set_RewardIdList: the type list field is set to the object given in argument
			// 2.
			List<int> rewardTypeList = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			yBRewardData.RewardTypeList = rewardTypeList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardTypeList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardCountList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            YBRewardData yBRewardData = (YBRewardData)obj;
			// Same as set_RewardIdList, for the count list; the three lists are assigned
			// independently, so keeping their lengths matched is up to the caller.
			List<int> rewardCountList = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			yBRewardData.RewardCountList = rewardCountList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardCountList on a nil value");
		}
		return result;
	}
}
