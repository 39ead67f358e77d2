/*
 * Exposes a plain data record of a family entering a war to Lua, with a zero-argument constructor
 * and five readable, writable fields. Each getter reads the instance in slot 1 and pushes one
 * value of the matching Lua type. Each setter takes the value from slot 2, checks it and converts
 * it. Conversion failures and a nil target both become Lua errors carrying the field name.
 */
using System;
using LuaInterface;

public class EnterWarFamilyWrap
{
	/// <summary>
	/// Because the base is System.Object rather than a Unity type, no __eq binding is registered
	/// here, unlike the component wrappers.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EnterWarFamily), typeof(System.Object), "EnterWarFamily");
		L.RegFunction("New", _CreateEnterWarFamily);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("serverId", get_serverId, set_serverId);
		L.RegVar("familyId", get_familyId, set_familyId);
		L.RegVar("familyName", get_familyName, set_familyName);
		L.RegVar("realm", get_realm, set_realm);
		L.RegVar("intime", get_intime, set_intime);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEnterWarFamily(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call builds an object. EnterWarFamily.New(5) reaches the throw below
			// and raises the ctor error.
			if (count == 0)
			{
				EnterWarFamily obj = new EnterWarFamily();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EnterWarFamily.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			// There is no type check here. Passing a table that is not an EnterWarFamily makes the
			// cast throw, and the catch block reports it.
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			int ret = obj.serverId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			int ret = obj.familyId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			string ret = obj.familyName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			int ret = obj.realm;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_intime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			long ret = obj.intime;
			// intime is a long, so it goes through ToLua's int64 path instead of the double-based
			// Lua number. Values above 2^53 keep every bit that way.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			// luaL_checknumber raises a Lua error for non-numbers and returns a double. The int
			// cast truncates toward zero, so 7.9 stores 7 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.serverId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.familyId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			// CheckString raises a Lua error when slot 2 is not a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.familyName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_realm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.realm = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_intime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnterWarFamily obj = (EnterWarFamily)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, so a timestamp written from Lua
			// does not pass through a double.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.intime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intime on a nil value");
		}
	}
}
