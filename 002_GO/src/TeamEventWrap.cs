/*
 * Exposes TeamEvent, a plain object not derived from a Unity type, to Lua. Scripts build one with
 * New and then read or write its event type and integer value. No equality operator is registered,
 * so script comparison falls back to tolua's default handling for this type.
 */
using System;
using LuaInterface;

public class TeamEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TeamEvent), typeof(object), "TeamEvent");
		L.RegFunction("New", _CreateTeamEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("teamEventType", get_teamEventType, set_teamEventType);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTeamEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a no-argument constructor exists; any argument at all is an error.
			if (count == 0)
			{
				TeamEvent obj = new TeamEvent();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error, so control does not return normally to the script.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TeamEvent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_teamEventType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEvent obj = (TeamEvent)o;
			TeamEventType ret = obj.teamEventType;
			ToLua.Push(L,ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamEventType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEvent obj = (TeamEvent)o;
			int ret = obj.value;
			// Pushed as a Lua integer so scripts receive a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_teamEventType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEvent obj = (TeamEvent)o;
			// The value must already be a TeamEventType, for example one taken from the
			// TeamEventType table or from IntToEnum; a raw number or another type raises a Lua
			// error.
			TeamEventType arg0 = (TeamEventType)ToLua.CheckObject(L, 2, typeof(TeamEventType));
			obj.teamEventType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamEventType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEvent obj = (TeamEvent)o;
			// The number is truncated toward zero, so 3.9 stores 3 and -1.5 stores -1; a
			// non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}
