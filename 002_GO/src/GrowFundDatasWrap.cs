/*
 * Binds the GrowFundDatas class into a Lua state so scripts can construct it, call its two lookup
 * methods and read or write its dict field. Register must run against the LuaState before any
 * script uses the class. Each callback then reads its arguments from the Lua stack, calls the
 * matching C# member, pushes any result and returns how many values it pushed. Any exception
 * becomes a Lua error through toluaL_exception rather than escaping into native code.
 */
using System;
using LuaInterface;

public class GrowFundDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GrowFundDatas), typeof(System.Object), "GrowFundDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(GetData));
		L.RegFunction("New", new LuaCSFunction(_CreateGrowFundDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The getter and setter pair lets Lua read and assign dict as if it were a plain field.
		L.RegVar("dict", new LuaCSFunction(get_dict), new LuaCSFunction(set_dict));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGrowFundDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object, so GrowFundDatas.New(x) raises a Lua
			// error instead.
			if (count == 0)
			{
				GrowFundDatas obj = new GrowFundDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GrowFundDatas.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GrowFundDatas obj = (GrowFundDatas)ToLua.CheckObject<GrowFundDatas>(L, 1);
			GrowFundDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GrowFundDatas obj = (GrowFundDatas)ToLua.CheckObject<GrowFundDatas>(L, 1);
			// The Lua number arrives as a double and is cast to Int32, so an id of 3.7 is looked
			// up as 3.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			GrowFundData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dict(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundDatas obj = (GrowFundDatas)o;
			System.Collections.Generic.Dictionary<System.Int32, GrowFundData> ret = obj.dict;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<System.Int32, GrowFundData>>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GrowFundDatas obj = (GrowFundDatas)o;
			System.Collections.Generic.Dictionary<System.Int32, GrowFundData> arg0 = (System.Collections.Generic.Dictionary<System.Int32, GrowFundData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, GrowFundData>));
			obj.dict = arg0;
			// A setter leaves nothing on the stack, so it reports zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
