/*
 * Exposes AdjustUnit to Lua through tolua. Register declares the class, a parameterless New
 * constructor, a string conversion and five fields, each backed by a getter and a setter callback.
 * Every callback reads its target object from stack slot 1, and each setter reads the new value
 * from slot 2, so `obj.rate` and `obj.rate = 3` in Lua both route through here. The three delegate
 * fields hold Func<object,int> values, which the setters accept from Lua through CheckDelegate.
 * Each callback catches exceptions and hands them back to Lua instead of letting them escape into
 * native code.
 */
using System;
using LuaInterface;

public class AdjustUnitWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar call must
	/// stay between them, and this must run before any Lua code touches AdjustUnit.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AdjustUnit), typeof(System.Object), "AdjustUnit");
		L.RegFunction("New", new LuaCSFunction(_CreateAdjustUnit));
		L.RegFunction("__tostring", ToLua.op_ToString);

		L.RegVar("unitObject", new LuaCSFunction(get_unitObject), new LuaCSFunction(set_unitObject));
		L.RegVar("getCurrentAmount", new LuaCSFunction(get_getCurrentAmount), new LuaCSFunction(set_getCurrentAmount));
		L.RegVar("getLowerLimit", new LuaCSFunction(get_getLowerLimit), new LuaCSFunction(set_getLowerLimit));
		L.RegVar("getUpperLimit", new LuaCSFunction(get_getUpperLimit), new LuaCSFunction(set_getUpperLimit));
		L.RegVar("rate", new LuaCSFunction(get_rate), new LuaCSFunction(set_rate));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which ahead-of-time
	/// compiled platforms require for callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAdjustUnit(IntPtr L)
	{
		try
		{
			// Lua passes arguments on its stack, and lua_gettop gives their count. `New()` yields
			// 0 and builds an object, while `New(x)` with any argument goes to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if(count == 0)
			{
				AdjustUnit obj = new AdjustUnit();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was pushed as the result.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AdjustUnit.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unitObject(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// possibly null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// This is a direct cast. A wrong type in slot 1 raises InvalidCastException, while a
			// null passes the cast and then throws on the field read; both reach the catch.
			AdjustUnit obj = (AdjustUnit)o;
			object ret = obj.unitObject;
			// unitObject is typed object, so ToLua.Push picks the Lua representation from the
			// value's runtime type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unitObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getCurrentAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			// Pushing the delegate hands Lua a callable value; getLowerLimit and getUpperLimit
			// below follow the same pattern.
			Func<System.Object,System.Int32> ret = obj.getCurrentAmount;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index getCurrentAmount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getLowerLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			Func<System.Object,System.Int32> ret = obj.getLowerLimit;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index getLowerLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getUpperLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			Func<System.Object,System.Int32> ret = obj.getUpperLimit;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index getUpperLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			int ret = obj.rate;
			// rate is an int, so it is pushed as a Lua integer rather than through the generic
			// Push.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unitObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			// ToVarObject accepts any Lua value in slot 2, matching the object-typed field, so no
			// type check happens here.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.unitObject = arg0;
			// Setters return 0 because they push nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unitObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getCurrentAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			// CheckDelegate requires slot 2 to be convertible to Func<object,int> and raises a Lua
			// error otherwise.
			Func<System.Object,System.Int32> arg0=(Func<System.Object,System.Int32>)ToLua.CheckDelegate<System.Func<System.Object,System.Int32>>(L,2);
			obj.getCurrentAmount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index getCurrentAmount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getLowerLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			Func<System.Object,System.Int32> arg0=(Func<System.Object,System.Int32>)ToLua.CheckDelegate<System.Func<System.Object,System.Int32>>(L,2);
			obj.getLowerLimit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index getLowerLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getUpperLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			Func<System.Object,System.Int32> arg0=(Func<System.Object,System.Int32>)ToLua.CheckDelegate<System.Func<System.Object,System.Int32>>(L,2);
			obj.getUpperLimit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index getUpperLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustUnit obj = (AdjustUnit)o;
			// luaL_checknumber raises a Lua error for non-numbers. The cast to int drops any
			// fraction toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
			int arg0=(int)LuaDLL.luaL_checknumber(L,2);
			obj.rate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rate on a nil value");
		}
	}
}
