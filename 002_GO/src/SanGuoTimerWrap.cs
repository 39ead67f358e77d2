/*
 * Exposes single timers to Lua: scripts build one with New, start, stop and advance it through
 * Loop, and read or change its interval (During), repeat count and callback as properties. Each
 * method wrapper checks the argument count and that slot 1 holds a timer. The property accessors
 * fetch slot 1 without that check and rely on a failing access to raise an error naming the nil
 * property. Every exception is turned into a Lua error.
 */
using System;
using LuaInterface;
public class SanGuoTimerWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(SanGuoTimer), typeof(object), "SanGuoTimer");
		L.RegFunction("Start", (LuaCSFunction)Start);
		L.RegFunction("Stop", (LuaCSFunction)Stop);
		L.RegFunction("Loop", (LuaCSFunction)Loop);
		// New is how scripts construct a timer here, and it takes no arguments.
		L.RegFunction("New", (LuaCSFunction)_CreateSanGuoTimer);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("During", (LuaCSFunction)get_During, (LuaCSFunction)set_During);
		L.RegVar("Repeat", (LuaCSFunction)get_Repeat, (LuaCSFunction)set_Repeat);
		L.RegVar("Callback", (LuaCSFunction)get_Callback, (LuaCSFunction)set_Callback);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSanGuoTimer(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only zero arguments are allowed; a call such as SanGuoTimer.New(1) raises an error
			// instead of ignoring the extra value.
			if (count == 0)
			{
				SanGuoTimer obj = new SanGuoTimer();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SanGuoTimer.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SanGuoTimer obj = (SanGuoTimer)ToLua.CheckObject<SanGuoTimer>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SanGuoTimer obj = (SanGuoTimer)ToLua.CheckObject<SanGuoTimer>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Loop(IntPtr L) {
		try {
			// Slot 1 is the timer and slot 2 a number, narrowed to float before it reaches Loop.
			ToLua.CheckArgsCount(L, 2);
			SanGuoTimer obj = (SanGuoTimer)ToLua.CheckObject<SanGuoTimer>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Loop(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_During(IntPtr L) {
		// o is declared outside the try so the catch can pass it to the error routine with the
		// message; if slot 1 is nil, the cast yields null and reading During throws, which
		// surfaces as that nil-index error.
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SanGuoTimer obj = (SanGuoTimer)o;
			System.Single ret = obj.During;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index During on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Repeat(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SanGuoTimer obj = (SanGuoTimer)o;
			System.Int32 ret = obj.Repeat;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Repeat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Callback(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SanGuoTimer obj = (SanGuoTimer)o;
			System.Action ret = obj.Callback;
			ToLua.Push(L, (Delegate)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Callback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_During(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SanGuoTimer obj = (SanGuoTimer)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.During = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index During on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Repeat(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SanGuoTimer obj = (SanGuoTimer)o;
			// The repeat count is truncated toward zero, so 3.8 stores 3 and -0.5 stores 0.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Repeat = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Repeat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Callback(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			SanGuoTimer obj = (SanGuoTimer)o;
			// The new value must convert to an Action; anything else throws and is reported
			// through the catch below.
			System.Action arg0 = (System.Action)(object)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Callback = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Callback on a nil value");
		}
	}
}
