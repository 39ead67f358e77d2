/*
 * Lets Lua scripts build and edit SkillVFXParam values. New constructs one from four positional
 * arguments, and the getters and setters map its four fields to Lua numbers, booleans and Troop
 * userdata. The class is registered with object as its base, so it carries no Unity members. Every
 * callback follows the same pattern: check the arguments, touch the instance, and return the count
 * of values pushed.
 */
using System;
using LuaInterface;

public class SkillVFXParamWrap {
	public SkillVFXParamWrap() {
	}

	public static void Register(LuaState L) {
		L.BeginClass(typeof(SkillVFXParam), typeof(object), "SkillVFXParam");
		L.RegFunction("New", (LuaCSFunction)_CreateSkillVFXParam);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("vfxId", (LuaCSFunction)get_vfxId, (LuaCSFunction)set_vfxId);
		L.RegVar("ownTroop", (LuaCSFunction)get_ownTroop, (LuaCSFunction)set_ownTroop);
		L.RegVar("show", (LuaCSFunction)get_show, (LuaCSFunction)set_show);
		L.RegVar("atLeft", (LuaCSFunction)get_atLeft, (LuaCSFunction)set_atLeft);
		L.EndClass();
	}

	/// <summary>
	/// Accepts exactly four arguments, in order: number, Troop, boolean, boolean. Any other count
	/// raises the ctor error, and a wrong type at any slot raises an error from that slot's check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillVFXParam(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);
			if(count == 4) {
				// The Lua number arrives as a double and the cast truncates toward zero, so 3.9
				// becomes 3 and -2.5 becomes -2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				Troop arg1 = (Troop)ToLua.CheckObject<Troop>(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				SkillVFXParam obj = new SkillVFXParam(arg0, arg1, arg2, arg3);
				// PushObject wraps the new instance as userdata. Returning 1 makes it New's single
				// result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillVFXParam.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vfxId(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillVFXParam obj = (SkillVFXParam)o;
			int ret = obj.vfxId;
			// vfxId is always pushed as an integer, so a value of 3.9 given to the setter reads
			// back as 3.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ownTroop(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillVFXParam obj = (SkillVFXParam)o;
			Troop ret = obj.ownTroop;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownTroop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_show(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillVFXParam obj = (SkillVFXParam)o;
			bool ret = obj.show;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index show on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atLeft(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillVFXParam obj = (SkillVFXParam)o;
			bool ret = obj.atLeft;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atLeft on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vfxId(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillVFXParam obj = (SkillVFXParam)o;
			// Same truncation as in New. A non-number raises a Lua error before the field changes.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.vfxId = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ownTroop(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillVFXParam obj = (SkillVFXParam)o;
			// The Troop must pass the typed check, so a value of another type raises a Lua error
			// and leaves ownTroop unchanged.
			Troop arg0 = (Troop)ToLua.CheckObject<Troop>(L, 2);
			obj.ownTroop = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownTroop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_show(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillVFXParam obj = (SkillVFXParam)o;
			// luaL_checkboolean requires a real boolean, so nil or 0 raises an error instead of
			// being read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.show = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index show on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atLeft(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillVFXParam obj = (SkillVFXParam)o;
			// Same boolean check as show, so atLeft only changes when a true or false value is
			// passed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.atLeft = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atLeft on a nil value");
		}
	}
}
