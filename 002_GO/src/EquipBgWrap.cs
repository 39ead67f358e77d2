/*
 * Exposes the EquipBg component to Lua. Register builds its class table under the name "EquipBg"
 * with MonoBehaviour as its base, and binds each name scripts may use to one of the static
 * callbacks below. Each callback reads its arguments off the Lua stack behind L and acts on the
 * EquipBg at stack index 1. It then pushes any result and returns how many values it pushed. No
 * exception leaves a callback; each one is caught and raised as a Lua error, and Register must run
 * on a LuaState before scripts touch EquipBg.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EquipBgWrap
{
	/// <summary>
	/// Every registration must happen between BeginClass and EndClass. The strings given here are
	/// the names scripts index on an EquipBg, so changing one breaks any script that still uses the
	/// old name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type chains this table to the base class table, so
		// names not registered here are looked up there rather than re-bound.
		L.BeginClass(typeof(EquipBg), typeof(UnityEngine.MonoBehaviour), "EquipBg");
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnPress", OnPress);
		L.RegFunction("SwitchState", SwitchState);
		L.RegFunction("Update", Update);
		// Binds == between EquipBg values to op_Equality, so script comparisons go through
		// UnityEngine.Object equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so the field can be both read and written from
		// scripts. scrollOffsetY and speed cross as Lua numbers, nowstate as a StateUpDown value,
		// and the rest as booleans.
		L.RegVar("isTouch", get_isTouch, set_isTouch);
		L.RegVar("scrollOffsetY", get_scrollOffsetY, set_scrollOffsetY);
		L.RegVar("san", get_san, set_san);
		L.RegVar("issoon", get_issoon, set_issoon);
		L.RegVar("down", get_down, set_down);
		L.RegVar("isOnDrag", get_isOnDrag, set_isOnDrag);
		L.RegVar("uplv", get_uplv, set_uplv);
		L.RegVar("downlv", get_downlv, set_downlv);
		L.RegVar("biu", get_biu, set_biu);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("up", get_up, set_up);
		L.RegVar("nowstate", get_nowstate, set_nowstate);
		L.EndClass();
	}

	#region [MethodMap]

	/// <summary>
	/// Scripts call this as obj:OnDrag(delta). The colon form supplies the component as argument 1,
	/// which is why exactly two arguments are required. Nothing is pushed, so the callback returns
	/// 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			// A call with any other count, such as OnDrag(delta) without the receiver, raises a
			// Lua error before the component is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when argument 1 is not an EquipBg, instead of letting
			// the cast fail later.
			EquipBg obj = (EquipBg)ToLua.CheckObject<EquipBg>(L, 1);
			Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.OnDrag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its return value
			// is what the callback hands back.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as OnDrag, but argument 2 must be an actual boolean. luaL_checkboolean rejects
	/// nil or a number instead of applying Lua truthiness.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipBg obj = (EquipBg)ToLua.CheckObject<EquipBg>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnPress(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument 2 must pass CheckObject's test for StateUpDown before the cast unboxes it.
	/// Otherwise a Lua error is raised and SwitchState is never called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipBg obj = (EquipBg)ToLua.CheckObject<EquipBg>(L, 1);
			EquipBg.StateUpDown arg0 = (EquipBg.StateUpDown)ToLua.CheckObject(L, 2, typeof(EquipBg.StateUpDown));
			obj.SwitchState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver, so exactly one argument is allowed. Each script call runs the
	/// component's Update once.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipBg obj = (EquipBg)ToLua.CheckObject<EquipBg>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	#endregion
	/// <summary>
	/// Both sides are read with ToObject rather than CheckObject, so either may be nil. A value
	/// that is not a UnityEngine.Object makes the cast throw, which is reported as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's == overload, so a destroyed object and null compare equal
			// here even though the C# reference is not null.
			bool b = (obj1 == obj2);
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	#region [Fields Getter]

	/// <summary>
	/// Each getter reads argument 1 with ToObject, casts it to EquipBg, pushes the field's current
	/// value and returns 1. The setters below follow the same shape, take the new value from
	/// argument 2 and return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isTouch(IntPtr L)
	{
		// o is declared outside the try so that the catch can hand it to toluaL_exception together
		// with the nil-value message.
		object o = null;

		try
		{
			// There is no type check here. A nil argument leaves obj null and the field read
			// throws, while a non-EquipBg value makes the cast throw; both end in the catch.
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.isTouch;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTouch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollOffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			float ret = obj.scrollOffsetY;
			// The float is widened to a Lua number, so a stored 0.1f reads in scripts as
			// 0.100000001490116.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollOffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_san(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.san;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index san on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_issoon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.issoon;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index issoon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_down(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.down;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index down on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOnDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.isOnDrag;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOnDrag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uplv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.uplv;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uplv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_downlv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.downlv;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downlv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_biu(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.biu;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index biu on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			float ret = obj.speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_up(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool ret = obj.up;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index up on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowstate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			EquipBg.StateUpDown ret = obj.nowstate;
			// ToLua.Push hands scripts a StateUpDown value, which SwitchState and set_nowstate
			// accept back.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowstate on a nil value");
		}
	}

	#endregion

	#region [Fields Setter]

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isTouch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			// Any non-boolean, such as nil or 1, raises a Lua error and leaves isTouch unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isTouch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTouch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollOffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			// luaL_checknumber returns a double that is narrowed to float. For example, 0.1 is
			// stored as 0.100000001490116, and a value beyond float range becomes infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scrollOffsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollOffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_san(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.san = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index san on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_issoon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.issoon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index issoon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_down(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.down = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index down on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOnDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOnDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOnDrag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uplv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.uplv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uplv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_downlv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.downlv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downlv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_biu(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.biu = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index biu on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			// speed undergoes the same narrowing to float precision as scrollOffsetY.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_up(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.up = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index up on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowstate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipBg obj = (EquipBg)o;
			// Anything that fails the StateUpDown type check raises a Lua error before the
			// assignment, so nowstate keeps its old value.
			EquipBg.StateUpDown arg0 = (EquipBg.StateUpDown)ToLua.CheckObject(L, 2, typeof(EquipBg.StateUpDown));
			obj.nowstate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nowstate on a nil value");
		}
	}

	#endregion
}
