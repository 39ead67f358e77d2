/*
 * Exposes BattleEvents to Lua as a class named "BattleEvents". Register installs a zero-argument
 * constructor, a string conversion and a read/write events property, each backed by one of the
 * callbacks below. Every callback follows the Lua C convention: it reads its arguments from the
 * stack of L and returns how many results it pushed. Any failure is raised as a Lua error instead
 * of escaping into native code.
 */
using System;
using LuaInterface;

public class BattleEventsWrap
{
	public BattleEventsWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BattleEvents), typeof(object), "BattleEvents");
		L.RegFunction("New", (LuaCSFunction)_CreateBattleEvents);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("events", (LuaCSFunction)get_events, (LuaCSFunction)set_events);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBattleEvents(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// lua_gettop counts the arguments, and New accepts none, so BattleEvents.New(1) falls
			// through to luaL_throw.
			if (num == 0)
			{
				BattleEvents battleEvents = new BattleEvents();
				ToLua.PushObject(L, battleEvents);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleEvents.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_events(IntPtr L)
	{
		object obj = null;
		try
		{
			// Slot 1 holds the instance being indexed. If it is nil, the cast gives null, reading
			// events throws, and the catch reports the nil-index message.
			obj = ToLua.ToObject(L, 1);
			BattleEvents battleEvents = (BattleEvents)obj;
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<IdWithPos, System.Collections.Generic.List<int>>> dictionary = battleEvents.events;
			ToLua.PushSealed(L, dictionary);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index events on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_events(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BattleEvents battleEvents = (BattleEvents)obj;
			// CheckObject raises a Lua error unless argument 2 is this nested dictionary type. The
			// setter returns 0 because it pushes nothing.
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<IdWithPos, System.Collections.Generic.List<int>>> dictionary = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<IdWithPos, System.Collections.Generic.List<int>>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<IdWithPos, System.Collections.Generic.List<int>>>));
			battleEvents.events = dictionary;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index events on a nil value");
		}
	}
}
