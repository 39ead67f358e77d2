/*
 * Exposes CityMapVFX to Lua as a subclass of CityMapPeople, adding its walking and effect methods
 * and the firstPlay, endPlay and cycleDelay fields. The method callbacks check the argument count
 * and the receiver type, call straight through, and push either nothing or the returned
 * enumerator. The field accessors read the receiver without a type check and convert between Lua
 * booleans or numbers and the C# field. Any exception becomes a Lua error.
 */
using System;
using LuaInterface;

public class CityMapVFXWrap
{
	public static void Register(LuaState L)
	{
		// Naming CityMapPeople as the base chains member lookups up to CityMapPeople and from
		// there to CityMapObject.
		L.BeginClass(typeof(CityMapVFX), typeof(CityMapPeople), "CityMapVFX");
		L.RegFunction("Init", (LuaCSFunction)Init);
		L.RegFunction("Start", (LuaCSFunction)Start);
		L.RegFunction("WalkOnRoad", (LuaCSFunction)WalkOnRoad);
		L.RegFunction("WalkOnRoadDelay", (LuaCSFunction)WalkOnRoadDelay);
		L.RegFunction("WalkComplete", (LuaCSFunction)WalkComplete);
		L.RegFunction("PlayNextVFX", (LuaCSFunction)PlayNextVFX);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("firstPlay", (LuaCSFunction)get_firstPlay, (LuaCSFunction)set_firstPlay);
		L.RegVar("endPlay", (LuaCSFunction)get_endPlay, (LuaCSFunction)set_endPlay);
		L.RegVar("cycleDelay", (LuaCSFunction)get_cycleDelay, (LuaCSFunction)set_cycleDelay);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is accepted; extra Lua arguments raise an error
			// rather than being ignored.
			ToLua.CheckArgsCount(L, 1);
			CityMapVFX obj = (CityMapVFX)ToLua.CheckObject<CityMapVFX>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityMapVFX obj = (CityMapVFX)ToLua.CheckObject<CityMapVFX>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WalkOnRoad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityMapVFX obj = (CityMapVFX)ToLua.CheckObject<CityMapVFX>(L, 1);
			obj.WalkOnRoad();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WalkOnRoadDelay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityMapVFX obj = (CityMapVFX)ToLua.CheckObject<CityMapVFX>(L, 1);
			// This wrapper never steps the returned enumerator. Stepping it, for example as a
			// coroutine, is left to the Lua caller.
			System.Collections.IEnumerator o = obj.WalkOnRoadDelay();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int WalkComplete(IntPtr L)
	{
		try
		{
			// Two arguments are required: the receiver and a HOTween TweenEvent, which CheckObject
			// type-checks before WalkComplete receives it.
			ToLua.CheckArgsCount(L, 2);
			CityMapVFX obj = (CityMapVFX)ToLua.CheckObject<CityMapVFX>(L, 1);
			Holoville.HOTween.TweenEvent arg0 = (Holoville.HOTween.TweenEvent)ToLua.CheckObject<Holoville.HOTween.TweenEvent>(L, 2);
			obj.WalkComplete(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlayNextVFX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityMapVFX obj = (CityMapVFX)ToLua.CheckObject<CityMapVFX>(L, 1);
			// As with WalkOnRoadDelay, the enumerator goes back to Lua without being stepped.
			System.Collections.IEnumerator o = obj.PlayNextVFX();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded equality is used, so two references to destroyed objects compare
			// equal even when they were different objects.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_firstPlay(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// ToObject does no type check. A receiver that is not a CityMapVFX fails at this cast,
			// while a nil one fails at the field read, where obj is null and the nil-index message
			// applies.
			CityMapVFX obj2 = (CityMapVFX)obj;
			bool o = obj2.firstPlay;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index firstPlay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_endPlay(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapVFX obj2 = (CityMapVFX)obj;
			bool o = obj2.endPlay;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index endPlay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cycleDelay(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapVFX obj2 = (CityMapVFX)obj;
			float o = obj2.cycleDelay;
			// The float is widened to a Lua number. A stored value of 0.1f therefore reads back as
			// about 0.100000001.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cycleDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_firstPlay(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapVFX obj2 = (CityMapVFX)obj;
			// luaL_checkboolean accepts only a Lua boolean. Nil or a number raises an error
			// instead of being coerced.
			bool v = LuaDLL.luaL_checkboolean(L, 2);
			obj2.firstPlay = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index firstPlay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_endPlay(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapVFX obj2 = (CityMapVFX)obj;
			bool v = LuaDLL.luaL_checkboolean(L, 2);
			obj2.endPlay = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index endPlay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cycleDelay(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapVFX obj2 = (CityMapVFX)obj;
			// luaL_checknumber returns a double, which is narrowed to float here and loses
			// precision: 0.1 is stored as 0.100000001490116. A string that converts to a number is
			// also accepted.
			float v = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.cycleDelay = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index cycleDelay on a nil value");
		}
	}
}
