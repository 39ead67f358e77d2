/*
 * Exposes the HeroSlot UI component to Lua scripts as a "HeroSlot" class that inherits the
 * MonoBehaviour binding. Register ties each Lua name to a static callback. Each callback reads its
 * arguments off the Lua stack, calls or reads the real HeroSlot member, pushes any result, and
 * returns how many values it left for Lua. Methods check their argument count and types strictly.
 * Field accessors take the object loosely, and every failure becomes a Lua error instead of a
 * managed exception.
 */
using System;
using LuaInterface;

public class HeroSlotWrap {
	/// <summary>
	/// Must run once per LuaState before scripts touch HeroSlot; every RegFunction and RegVar call
	/// has to stay between BeginClass and EndClass to land in this class's table.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(HeroSlot), typeof(UnityEngine.MonoBehaviour), "HeroSlot");
		L.RegFunction("Reset", Reset);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("ItemOnClick", ItemOnClick);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("PlayAddHeroSpriteAnimForward", PlayAddHeroSpriteAnimForward);
		L.RegFunction("PlayAddHeroSpriteAnimReverse", PlayAddHeroSpriteAnimReverse);
		// Replaces Lua's default equality for two HeroSlot values with the engine's own object
		// comparison defined in op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("headIconItem", get_headIconItem, set_headIconItem);
		L.RegVar("background", get_background, set_background);
		L.RegVar("addImageObj", get_addImageObj, set_addImageObj);
		L.RegVar("vfx", get_vfx, set_vfx);
		// Lua names are case-sensitive, so "heroID" and "HeroID" are two separate entries, each
		// bound to its own member with its own getter and setter.
		L.RegVar("heroID", get_heroID, set_heroID);
		L.RegVar("Event_ItemOnClick", get_Event_ItemOnClick, set_Event_ItemOnClick);
		L.RegVar("HeroID", get_HeroID, set_HeroID);
		L.EndClass();
	}

	/// <summary>
	/// Static callbacks invoked from native Lua code carry this attribute so ahead-of-time compiled
	/// builds can call them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L) {
		try {
			// Exactly one argument, the slot itself, is accepted; Lua's colon call slot:Reset()
			// supplies it.
			ToLua.CheckArgsCount(L, 1);
			HeroSlot obj = (HeroSlot)ToLua.CheckObject<HeroSlot>(L, 1);
			obj.Reset();
			// Zero means no values are returned to Lua.
			return 0;
		}
		catch(Exception e) {
			// Turns the managed exception into a Lua error so it does not cross the native
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			HeroSlot obj = (HeroSlot)ToLua.CheckObject<HeroSlot>(L, 1);
			obj.Show();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			HeroSlot obj = (HeroSlot)ToLua.CheckObject<HeroSlot>(L, 1);
			obj.Hide();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ItemOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			HeroSlot obj = (HeroSlot)ToLua.CheckObject<HeroSlot>(L, 1);
			obj.ItemOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			HeroSlot obj = (HeroSlot)ToLua.CheckObject<HeroSlot>(L, 1);
			obj.Refresh();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAddHeroSpriteAnimForward(IntPtr L) {
		try {
			// Two arguments: the slot and the GameObject to animate.
			ToLua.CheckArgsCount(L, 2);
			HeroSlot obj = (HeroSlot)ToLua.CheckObject<HeroSlot>(L, 1);
			// Anything other than a GameObject at position 2 throws, and the catch below reports
			// it as a Lua error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.PlayAddHeroSpriteAnimForward(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAddHeroSpriteAnimReverse(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			HeroSlot obj = (HeroSlot)ToLua.CheckObject<HeroSlot>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.PlayAddHeroSpriteAnimReverse(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject, so nil or a value of another type is
			// accepted and either side may be null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator applies, so a destroyed object compares equal to
			// null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headIconItem(IntPtr L) {
		// Declared outside the try so the catch can pass the instance, possibly null, to the error
		// handler together with the nil-index message.
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			HeadIconForScaleItem ret = obj.headIconItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			UnityEngine.GameObject ret = obj.background;
			// GameObject is sealed, so the sealed push variant is used.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index background on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_addImageObj(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			UnityEngine.GameObject ret = obj.addImageObj;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index addImageObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vfx(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			UnityEngine.GameObject ret = obj.vfx;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vfx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			int ret = obj.heroID;
			// The int is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_ItemOnClick(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			Action<System.Int32> ret = obj.Event_ItemOnClick;
			// The current click handler goes back to Lua; it may be null if none is assigned.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOnClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			int ret = obj.HeroID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headIconItem(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			HeadIconForScaleItem arg0 = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			obj.headIconItem = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.background = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index background on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_addImageObj(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.addImageObj = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index addImageObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vfx(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.vfx = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vfx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			// luaL_checknumber raises a Lua error for non-numbers; the cast truncates toward zero,
			// so 7.9 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.heroID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_ItemOnClick(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			// The Lua function becomes an Action<int>; assignment replaces any handler already
			// attached.
			Action<System.Int32> arg0 = (Action<System.Int32>)ToLua.CheckDelegate<Action<System.Int32>>(L, 2);
			obj.Event_ItemOnClick = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOnClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			HeroSlot obj = (HeroSlot)o;
			// Same truncation as set_heroID, but this writes the HeroID member, which is a
			// separate entry from heroID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HeroID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroID on a nil value");
		}
	}
}
