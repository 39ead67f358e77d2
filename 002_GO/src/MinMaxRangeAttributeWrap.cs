/*
 * Lets Lua build and edit MinMaxRangeAttribute values. New takes two numbers and pushes a new
 * attribute, and minLimit and maxLimit are read and written as fields. Each number crosses from
 * Lua as a double and is stored as a float.
 */
using System;
using LuaInterface;

public class MinMaxRangeAttributeWrap
{
	public static void Register(LuaState L)
	{
		// PropertyAttribute is registered as the base type, so inherited members are looked up
		// through its binding.
		L.BeginClass(typeof(MinMaxRangeAttribute), typeof(UnityEngine.PropertyAttribute), "MinMaxRangeAttribute");
		L.RegFunction("New", new LuaCSFunction(MinMaxRangeAttributeWrap._CreateMinMaxRangeAttribute));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("minLimit", new LuaCSFunction(MinMaxRangeAttributeWrap.get_minLimit), new LuaCSFunction(MinMaxRangeAttributeWrap.set_minLimit));
		L.RegVar("maxLimit", new LuaCSFunction(MinMaxRangeAttributeWrap.get_maxLimit), new LuaCSFunction(MinMaxRangeAttributeWrap.set_maxLimit));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMinMaxRangeAttribute(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// The two numbers go to the constructor in the order given, with no reordering:
				// New(5, 1) passes 5 as min and 1 as max.
				float min = (float)LuaDLL.luaL_checknumber(L, 1);
				float max = (float)LuaDLL.luaL_checknumber(L, 2);
				MinMaxRangeAttribute obj = new MinMaxRangeAttribute(min, max);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// Any other argument count, including zero or three, raises this error and no
				// attribute is created.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MinMaxRangeAttribute.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil in slot 1 leaves obj null, the field read throws, and the catch reports the
			// nil-index message for minLimit.
			obj = ToLua.ToObject(L, 1);
			MinMaxRangeAttribute minMaxRangeAttribute = (MinMaxRangeAttribute)obj;
			float d = minMaxRangeAttribute.minLimit;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MinMaxRangeAttribute minMaxRangeAttribute = (MinMaxRangeAttribute)obj;
			float d = minMaxRangeAttribute.maxLimit;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MinMaxRangeAttribute minMaxRangeAttribute = (MinMaxRangeAttribute)obj;
			// Narrowing to float: setting 0.3 stores 0.300000011920929, which the getter then
			// returns.
			float minLimit = (float)LuaDLL.luaL_checknumber(L, 2);
			minMaxRangeAttribute.minLimit = minLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MinMaxRangeAttribute minMaxRangeAttribute = (MinMaxRangeAttribute)obj;
			// Nothing here compares the new maxLimit with minLimit, so a script can set the two
			// limits in either order.
			float maxLimit = (float)LuaDLL.luaL_checknumber(L, 2);
			minMaxRangeAttribute.maxLimit = maxLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxLimit on a nil value");
		}
		return result;
	}
}
