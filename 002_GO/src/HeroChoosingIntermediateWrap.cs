/*
 * Lets Lua scripts create HeroChoosingIntermediate objects and read or write their members through
 * ToLua callbacks. Register declares the class, and every later RegFunction and RegVar call
 * between BeginClass and EndClass adds a name to that Lua class table. Each accessor takes the
 * instance from Lua stack slot 1. Setters also read the new value from slot 2. Every callback
 * wraps its whole body in try/catch, so exceptions become Lua errors through toluaL_exception. The
 * lower-case and capitalised names are registered as separate Lua variables, each bound to its own
 * getter and setter.
 */
using System;
using LuaInterface;

public class HeroChoosingIntermediateWrap {
	public static void Register(LuaState L) {
		// System.Object is given as the base type, and the third argument is the name Lua code
		// uses for the class table.
		L.BeginClass(typeof(HeroChoosingIntermediate), typeof(System.Object), "HeroChoosingIntermediate");
		// New is accepted only with zero arguments, as checked in _CreateHeroChoosingIntermediate.
		L.RegFunction("New", _CreateHeroChoosingIntermediate);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isSelected", get_isSelected, set_isSelected);
		L.RegVar("hero", get_hero, set_hero);
		L.RegVar("slotInidex", get_slotInidex, set_slotInidex);
		L.RegVar("Event_SelectedState_Changed", get_Event_SelectedState_Changed, set_Event_SelectedState_Changed);
		L.RegVar("IsSelected", get_IsSelected, set_IsSelected);
		L.RegVar("Hero", get_Hero, set_Hero);
		L.RegVar("SlotInidex", get_SlotInidex, set_SlotInidex);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code, which
	/// ahead-of-time compiled platforms need for delegates handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHeroChoosingIntermediate(IntPtr L) {
		try {
			// lua_gettop gives the number of arguments passed: HeroChoosingIntermediate.New()
			// yields 0 and builds an object, while New(1) yields 1 and reaches luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				HeroChoosingIntermediate obj = new HeroChoosingIntermediate();
				ToLua.PushObject(L, obj);
				// The return value tells Lua how many results were pushed: here one, the new
				// object.
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroChoosingIntermediate.New");
			}
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSelected(IntPtr L) {
		// o is declared outside the try so the catch can pass it, possibly still null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds a different type, this cast throws and the catch turns the exception
			// into a Lua error.
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			bool ret = obj.isSelected;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hero(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			Hero ret = obj.hero;
			// PushObject wraps the Hero reference as Lua userdata rather than copying its fields.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slotInidex(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			int ret = obj.slotInidex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotInidex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_SelectedState_Changed(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			System.Action ret = obj.Event_SelectedState_Changed;
			// The stored System.Action is pushed as it is; a null delegate goes through the same
			// Push call.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SelectedState_Changed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSelected(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			bool ret = obj.IsSelected;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hero(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			Hero ret = obj.Hero;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SlotInidex(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			int ret = obj.SlotInidex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotInidex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isSelected(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean, so the field is
			// left unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isSelected = arg0;
			// Setters push nothing, so they return 0 results.
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hero(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			// CheckObject<Hero> checks that slot 2 holds a Hero before the value is assigned.
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.hero = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slotInidex(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero: 2.7 stores 2
			// and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.slotInidex = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotInidex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_SelectedState_Changed(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			// CheckDelegate turns the Lua value in slot 2 into a System.Action. Plain assignment
			// replaces any delegate already stored instead of adding to it.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_SelectedState_Changed = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SelectedState_Changed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsSelected(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			// Uses the same boolean check as set_isSelected but writes through the capitalised
			// member.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSelected = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSelected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Hero(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.Hero = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SlotInidex(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroChoosingIntermediate obj = (HeroChoosingIntermediate)o;
			// Truncates the same way as set_slotInidex, so 3.9 from Lua becomes slot 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SlotInidex = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotInidex on a nil value");
		}
	}
}
