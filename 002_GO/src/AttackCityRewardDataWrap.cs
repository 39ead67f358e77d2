/*
 * Exposes AttackCityRewardData to Lua through ToLua. Register declares the Lua-visible class, a
 * zero-argument constructor and thirteen int fields, and binds each field to a get_/set_ callback
 * pair. Every callback follows the Lua C-function convention: it reads its inputs from the Lua
 * stack and returns how many results it pushed. Getters read the object from stack slot 1 and push
 * the field as a Lua integer. Setters read the object from slot 1 and a number from slot 2,
 * truncate the number to int and store it. Exceptions in any callback are caught and turned into
 * Lua errors rather than escaping into native code.
 */
using System;
using LuaInterface;

public class AttackCityRewardDataWrap
{
	/// <summary>
	/// This must run against a LuaState before Lua code can use AttackCityRewardData. BeginClass
	/// opens the class with System.Object as its base and EndClass closes it, so every RegFunction
	/// and RegVar must stay between the two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AttackCityRewardData), typeof(System.Object), "AttackCityRewardData");
		// "New" is the constructor Lua calls, and __tostring is routed to ToLua's generic
		// conversion so that tostring(obj) works on a wrapped object.
		L.RegFunction("New", _CreateAttackCityRewardData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter, so reading obj.ID in Lua
		// calls get_ID and assigning obj.ID = n calls set_ID; the string is the name Lua sees.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("RankingType", get_RankingType, set_RankingType);
		L.RegVar("RankFrom", get_RankFrom, set_RankFrom);
		L.RegVar("RankTo", get_RankTo, set_RankTo);
		L.RegVar("Reward1Type", get_Reward1Type, set_Reward1Type);
		L.RegVar("Reward1ID", get_Reward1ID, set_Reward1ID);
		L.RegVar("Reward1Count", get_Reward1Count, set_Reward1Count);
		L.RegVar("Reward2Type", get_Reward2Type, set_Reward2Type);
		L.RegVar("Reward2ID", get_Reward2ID, set_Reward2ID);
		L.RegVar("Reward2Count", get_Reward2Count, set_Reward2Count);
		L.RegVar("Reward3Type", get_Reward3Type, set_Reward3Type);
		L.RegVar("Reward3ID", get_Reward3ID, set_Reward3ID);
		L.RegVar("Reward3Count", get_Reward3Count, set_Reward3Count);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native Lua code, which requires a
	/// static method with this signature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateAttackCityRewardData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only an empty argument list is accepted: New() pushes a fresh object and returns 1
			// result, while New(5) sees a count of 1 and falls through to the error branch.
			if (count == 0)
			{
				AttackCityRewardData obj = new AttackCityRewardData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttackCityRewardData.New");
			}
		}
		catch (Exception e)
		{
			// Any exception, including one thrown by the constructor, becomes a Lua error instead
			// of unwinding through native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception; it is
		// still null there if reading slot 1 failed.
		object obj = null;

		try
		{
			// Slot 1 holds the object being indexed, the value to the left of the dot in Lua.
			obj = ToLua.ToObject(L, 1);
			// If slot 1 yields null, the cast keeps null and reading the property on the next line
			// throws a NullReferenceException, which the catch reports with the nil-index message.
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.ID;
			// The int is pushed as a Lua integer, and the return value 1 tells Lua that one result
			// is on the stack.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field, so the Lua error shows which access failed.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
	}

	/// <summary>
	/// Each getter from here on repeats the steps of get_ID for its own field, differing only in
	/// the property it reads and the name in its error message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_RankingType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.RankingType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RankingType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_RankFrom(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.RankFrom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RankFrom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_RankTo(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.RankTo;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RankTo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward1Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward1Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward1ID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward1ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward1Count(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward1Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward2Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward2Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward2ID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward2ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward2Count(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward2Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward3Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward3Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward3ID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward3ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Reward3Count(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int ret = o.Reward3Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Count on a nil value");
		}
	}

	/// <summary>
	/// Setters take the object in slot 1 and the new value in slot 2, matching a Lua assignment
	/// obj.ID = value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			// luaL_checknumber raises a Lua error if slot 2 cannot be read as a number. The cast
			// truncates the double it returns toward zero, so assigning 3.9 stores 3 and assigning
			// -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.ID = arg0;
			// Returning 0 tells Lua that the setter pushed no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
	}

	/// <summary>
	/// Each setter from here on follows set_ID, differing only in the property it writes and the
	/// field named in its error message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_RankingType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.RankingType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RankingType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_RankFrom(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.RankFrom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RankFrom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_RankTo(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.RankTo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RankTo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward1Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward1Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward1ID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward1ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward1Count(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward1Count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward2Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward2Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward2ID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward2ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward2Count(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward2Count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward3Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward3Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward3ID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward3ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3ID on a nil value");
		}
	}

	/// <summary>
	/// Reward3Count is the last field registered in Register. Adding a field needs both a RegVar
	/// line there and a get_/set_ pair shaped like this one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Reward3Count(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityRewardData o = (AttackCityRewardData)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.Reward3Count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Count on a nil value");
		}
	}
}
