/*
 * Exposes the timer manager to Lua: Register binds each script-visible name to a static function,
 * which reads its arguments from the Lua stack, calls the manager passed in slot 1, pushes any
 * result and returns how many values it pushed. Scripts reach the manager through Instance, create
 * timers that come back as Lua objects, drive them with Loop, and add or remove handlers on
 * AllTimerLoop. An exception inside any call becomes a Lua error instead of escaping to native
 * code.
 */
using System;
using LuaInterface;
public class SanGuoTimerMgrWrap {
	/// <summary>
	/// Must run on a LuaState before scripts touch SanGuoTimerMgr; Instance gets a null setter, so
	/// scripts can read it but not assign it.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(SanGuoTimerMgr), typeof(object), "SanGuoTimerMgr");
		L.RegFunction("CreateTimer", (LuaCSFunction)CreateTimer);
		L.RegFunction("CreateTimerAndStart", (LuaCSFunction)CreateTimerAndStart);
		L.RegFunction("CreateFrameTimer", (LuaCSFunction)CreateFrameTimer);
		L.RegFunction("Loop", (LuaCSFunction)Loop);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("Instance", (LuaCSFunction)get_Instance, null);
		L.RegVar("AllTimerLoop", (LuaCSFunction)get_AllTimerLoop, (LuaCSFunction)set_AllTimerLoop);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateTimer(IntPtr L) {
		try {
			// Four arguments: slot 1 is the manager itself from a colon call, then the interval,
			// the repeat count and the callback.
			ToLua.CheckArgsCount(L, 4);
			SanGuoTimerMgr obj = (SanGuoTimerMgr)ToLua.CheckObject<SanGuoTimerMgr>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The cast drops any fraction toward zero, so a count of 2.9 becomes 2.
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Action arg2 = (System.Action)(object)ToLua.CheckDelegate<System.Action>(L, 4);
			SanGuoTimer o = obj.CreateTimer(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateTimerAndStart(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 4);
			SanGuoTimerMgr obj = (SanGuoTimerMgr)ToLua.CheckObject<SanGuoTimerMgr>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Action arg2 = (System.Action)(object)ToLua.CheckDelegate<System.Action>(L, 4);
			SanGuoTimer o = obj.CreateTimerAndStart(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateFrameTimer(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SanGuoTimerMgr obj = (SanGuoTimerMgr)ToLua.CheckObject<SanGuoTimerMgr>(L, 1);
			System.Action arg0 = (System.Action)(object)ToLua.CheckDelegate<System.Action>(L, 2);
			SanGuoTimer o = obj.CreateFrameTimer(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Loop(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SanGuoTimerMgr obj = (SanGuoTimerMgr)ToLua.CheckObject<SanGuoTimerMgr>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Loop(arg0);
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L) {
		try {
			ToLua.PushObject(L, SanGuoTimerMgr.Instance);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllTimerLoop(IntPtr L) {
		// Reading the event does not expose its handlers; it pushes a new, empty Action<float>
		// event object that a script combines with + or - before assigning it back.
		ToLua.Push(L, new EventObject(typeof(System.Action<System.Single>)));
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllTimerLoop(IntPtr L) {
		try {
			SanGuoTimerMgr obj = (SanGuoTimerMgr)ToLua.CheckObject(L, 1, typeof(SanGuoTimerMgr));
			EventObject op = null;
			
			// Only userdata, such as the event object from a + or - expression, is accepted;
			// assigning a plain function or nil raises the error below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)            
			op = (EventObject)ToLua.ToObject(L, 2);
			else
			return LuaDLL.luaL_throw(L, "The event 'SanGuoTimerMgr.AllTimerLoop' can only appear on the left hand side of += or -= when used outside of the type 'SanGuoTimerMgr'");
			// Any op other than Add or Sub leaves the handlers unchanged.
			if (op.op == EventOp.Add)
			{
				System.Action<System.Single> ev = (System.Action<System.Single>)(object)op.func;
				obj.AllTimerLoop += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<System.Single> ev = (System.Action<System.Single>)(object)op.func;
				obj.AllTimerLoop -= ev;
			}
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
