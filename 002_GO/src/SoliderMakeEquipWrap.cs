/*
 * Exposes the SoliderMakeEquip component to Lua as a class derived from MonoBehaviour. Register
 * fills the Lua class table with methods and field accessors. Each static callback reads its
 * arguments from the Lua stack, checks their types, calls the matching member on the component and
 * pushes any result back. A C# exception in a callback is turned into a Lua error rather than
 * escaping into native code. The callbacks keep no state of their own; scripts share state only
 * through the fields of the component instance passed as the first argument.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// Has no instance state; every entry point is static and takes the raw Lua state pointer. Lua
/// reaches these entry points only through the table that Register builds.
/// </summary>
public class SoliderMakeEquipWrap
{
	public SoliderMakeEquipWrap()
	{
	}

	/// <summary>
	/// Register must run while the Lua state is building its class tables. Every RegFunction and
	/// RegVar call has to sit between BeginClass and EndClass, or it would not land in this class's
	/// table. The first string of each call is the name scripts use, which is why odd spellings
	/// such as transfromNum are kept exactly.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets a Lua lookup that misses on this table fall
		// through to the members already registered for MonoBehaviour.
		L.BeginClass(typeof(SoliderMakeEquip), typeof(UnityEngine.MonoBehaviour), "SoliderMakeEquip");
		L.RegFunction("Awake", new LuaCSFunction(Awake));
		L.RegFunction("OnDrag", new LuaCSFunction(OnDrag));
		L.RegFunction("OnPress", new LuaCSFunction(OnPress));
		L.RegFunction("SwitchState", new LuaCSFunction(SwitchState));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		// Installs the __eq metamethod, so a == b in Lua between two of these objects runs
		// op_Equality below instead of comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter. Reading obj.name from Lua runs the get_
		// callback, and assigning obj.name = v runs the set_ callback.
		L.RegVar("herohead", new LuaCSFunction(get_herohead), new LuaCSFunction(set_herohead));
		L.RegVar("soldier", new LuaCSFunction(get_soldier), new LuaCSFunction(set_soldier));
		L.RegVar("heroname", new LuaCSFunction(get_heroname), new LuaCSFunction(set_heroname));
		L.RegVar("blackBg", new LuaCSFunction(get_blackBg), new LuaCSFunction(set_blackBg));
		L.RegVar("transfromNum", new LuaCSFunction(get_transfromNum), new LuaCSFunction(set_transfromNum));
		L.RegVar("resourceid", new LuaCSFunction(get_resourceid), new LuaCSFunction(set_resourceid));
		L.RegVar("parent", new LuaCSFunction(get_parent), new LuaCSFunction(set_parent));
		L.RegVar("isTouch", new LuaCSFunction(get_isTouch), new LuaCSFunction(set_isTouch));
		L.RegVar("up", new LuaCSFunction(get_up), new LuaCSFunction(set_up));
		L.RegVar("down", new LuaCSFunction(get_down), new LuaCSFunction(set_down));
		L.RegVar("isOnDrag", new LuaCSFunction(get_isOnDrag), new LuaCSFunction(set_isOnDrag));
		L.RegVar("uplv", new LuaCSFunction(get_uplv), new LuaCSFunction(set_uplv));
		L.RegVar("downlv", new LuaCSFunction(get_downlv), new LuaCSFunction(set_downlv));
		L.RegVar("san", new LuaCSFunction(get_san), new LuaCSFunction(set_san));
		L.RegVar("biu", new LuaCSFunction(get_biu), new LuaCSFunction(set_biu));
		L.RegVar("speed", new LuaCSFunction(get_speed), new LuaCSFunction(set_speed));
		L.RegVar("nowstate", new LuaCSFunction(get_nowstate), new LuaCSFunction(set_nowstate));
		L.RegVar("scrollOffsetY", new LuaCSFunction(get_scrollOffsetY), new LuaCSFunction(set_scrollOffsetY));
		L.RegVar("issoon", new LuaCSFunction(get_issoon), new LuaCSFunction(set_issoon));
		// Registered with a null setter, so the capitalised Soldier is read-only from Lua. It is a
		// separate entry from the lowercase soldier field, because Lua keys are case-sensitive.
		L.RegVar("Soldier", new LuaCSFunction(get_Soldier), null);
		// Closes the class table; registrations after this point would not belong to
		// SoliderMakeEquip.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the native Lua runtime call this static method back on ahead-of-time
	/// compiled platforms. Every callback in this class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			// Expects exactly one argument, the component itself, so scripts must call obj:Awake()
			// with colon syntax. With obj.Awake() slot 1 is empty and the count check raises.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds a SoliderMakeEquip, so the cast
			// that follows cannot fail.
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)ToLua.CheckObject<SoliderMakeEquip>(L, 1);
			soliderMakeEquip.Awake();
			// The return value is the number of results pushed onto the Lua stack; Awake returns
			// nothing to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			// Hands the exception to ToLua, which reports it to the calling script as a Lua error.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			// Needs two slots, self and the drag delta; any other count raises before the
			// component is touched.
			ToLua.CheckArgsCount(L, 2);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)ToLua.CheckObject<SoliderMakeEquip>(L, 1);
			// Reads slot 2 as a Lua-side Vector2 and converts it to UnityEngine.Vector2 for the
			// component's OnDrag.
			Vector2 delta = ToLua.ToVector2(L, 2);
			soliderMakeEquip.OnDrag(delta);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPress(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)ToLua.CheckObject<SoliderMakeEquip>(L, 1);
			// luaL_checkboolean raises unless slot 2 is a real boolean, so nil or 0 are rejected
			// rather than read as false.
			bool state = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.OnPress(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SwitchState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)ToLua.CheckObject<SoliderMakeEquip>(L, 1);
			// StateUpDown is an enum nested in SoliderMakeEquip. It arrives as a boxed object, so
			// it goes through the non-generic CheckObject with an explicit type and is then
			// unboxed by the cast.
			SoliderMakeEquip.StateUpDown state = (SoliderMakeEquip.StateUpDown)ToLua.CheckObject(L, 2, typeof(SoliderMakeEquip.StateUpDown));
			soliderMakeEquip.SwitchState(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Unity also calls a MonoBehaviour's Update once per frame while it is enabled. Each
			// call made from Lua therefore runs one more step on top of those frame calls.
			ToLua.CheckArgsCount(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)ToLua.CheckObject<SoliderMakeEquip>(L, 1);
			soliderMakeEquip.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)ToLua.CheckObject<SoliderMakeEquip>(L, 1);
			// Slot 2 must hold a Soldier; any other type raises before Reset runs, so the
			// component never sees a wrong type.
			Soldier mSoldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			soliderMakeEquip.Reset(mSoldier);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Runs the UnityEngine.Object equality operator, so a destroyed component compares equal to
	/// nil even though its Lua userdata still exists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject, unlike CheckObject, accepts nil, which becomes null here. A non-Unity
			// object in either slot makes the cast throw, and the catch reports that as a Lua
			// error.
			UnityEngine.Object objA = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object objB = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = objA == objB;
			LuaDLL.lua_pushboolean(L, b);
			// One result, the boolean, is left on the stack for Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// All getters share one pattern. obj is declared outside the try so the catch can pass
	/// whatever came from slot 1 to toluaL_exception, together with a message naming the field. For
	/// example, reading herohead through a nil self yields "attempt to index herohead on a nil
	/// value".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_herohead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// No type check happens at this step; the cast on the next line throws if slot 1 is
			// some other type. A null self throws on the field read that follows it.
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			UISprite herohead = soliderMakeEquip.herohead;
			// Uses the Push overload for Unity objects, so a null sprite reaches Lua as nil.
			ToLua.Push(L, herohead);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index herohead on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			Soldier soldier = soliderMakeEquip.soldier;
			// Soldier goes through the generic PushObject, unlike the NGUI widgets, which use the
			// Unity-object Push overload.
			ToLua.PushObject(L, soldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroname(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			UILabel heroname = soliderMakeEquip.heroname;
			ToLua.Push(L, heroname);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroname on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_blackBg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			UISprite blackBg = soliderMakeEquip.blackBg;
			ToLua.Push(L, blackBg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index blackBg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_transfromNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			int transfromNum = soliderMakeEquip.transfromNum;
			// The int is pushed as a Lua integer, so scripts read a whole number.
			LuaDLL.lua_pushinteger(L, transfromNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index transfromNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resourceid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			List<ResourceId> resourceid = soliderMakeEquip.resourceid;
			// The list is pushed with the sealed-type push for List<ResourceId>, so Lua receives a
			// userdata that uses that list type's Lua metatable.
			ToLua.PushSealed<List<ResourceId>>(L, resourceid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_parent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			Transform parent = soliderMakeEquip.parent;
			// The Transform is pushed with the Unity-object overload, the same way the widgets
			// are.
			ToLua.Push(L, parent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isTouch(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool isTouch = soliderMakeEquip.isTouch;
			// Booleans are pushed as Lua booleans, not numbers; every bool getter below does the
			// same.
			LuaDLL.lua_pushboolean(L, isTouch);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isTouch on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_up(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool up = soliderMakeEquip.up;
			LuaDLL.lua_pushboolean(L, up);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index up on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_down(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool down = soliderMakeEquip.down;
			LuaDLL.lua_pushboolean(L, down);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index down on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isOnDrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool isOnDrag = soliderMakeEquip.isOnDrag;
			LuaDLL.lua_pushboolean(L, isOnDrag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOnDrag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uplv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool uplv = soliderMakeEquip.uplv;
			LuaDLL.lua_pushboolean(L, uplv);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uplv on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_downlv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool downlv = soliderMakeEquip.downlv;
			LuaDLL.lua_pushboolean(L, downlv);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index downlv on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_san(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool san = soliderMakeEquip.san;
			LuaDLL.lua_pushboolean(L, san);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index san on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_biu(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool biu = soliderMakeEquip.biu;
			LuaDLL.lua_pushboolean(L, biu);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index biu on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_speed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			float speed = soliderMakeEquip.speed;
			// The float is widened to a double for lua_pushnumber, so a Lua script may see the
			// float's rounding, for example 0.1f read back as 0.100000001490116.
			LuaDLL.lua_pushnumber(L, speed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nowstate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			SoliderMakeEquip.StateUpDown nowstate = soliderMakeEquip.nowstate;
			// The enum is pushed as a boxed value. set_nowstate expects the same kind of value
			// back, not a plain number.
			ToLua.Push(L, nowstate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nowstate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollOffsetY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			float scrollOffsetY = soliderMakeEquip.scrollOffsetY;
			LuaDLL.lua_pushnumber(L, scrollOffsetY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollOffsetY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_issoon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			bool issoon = soliderMakeEquip.issoon;
			LuaDLL.lua_pushboolean(L, issoon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index issoon on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the Soldier property, not the soldier field. The two are separate members of the
	/// component, and only this one has no Lua setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			Soldier soldier = soliderMakeEquip.Soldier;
			// Pushed with the same generic PushObject as the soldier field.
			ToLua.PushObject(L, soldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Soldier on a nil value");
		}
		return result;
	}

	/// <summary>
	/// All setters share one pattern. Slot 1 is self and slot 2 is the new value. The value is
	/// type-checked before the assignment, so a wrong type raises and leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_herohead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// CheckObject<UISprite> raises a Lua error when slot 2 holds some other type.
			UISprite herohead = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			soliderMakeEquip.herohead = herohead;
			// An assignment pushes nothing, so zero results are returned.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index herohead on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Only a Soldier is accepted, the same type that Reset takes.
			Soldier soldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			soliderMakeEquip.soldier = soldier;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroname(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			UILabel heroname = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			soliderMakeEquip.heroname = heroname;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroname on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_blackBg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			UISprite blackBg = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			soliderMakeEquip.blackBg = blackBg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index blackBg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_transfromNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// luaL_checknumber returns a double and the cast truncates toward zero. For example
			// 3.7 stores 3 and -2.5 stores -2.
			int transfromNum = (int)LuaDLL.luaL_checknumber(L, 2);
			soliderMakeEquip.transfromNum = transfromNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index transfromNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resourceid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// A generic list type is checked through the non-generic CheckObject with an explicit
			// typeof, the same route used for the StateUpDown enum.
			List<ResourceId> resourceid = (List<ResourceId>)ToLua.CheckObject(L, 2, typeof(List<ResourceId>));
			soliderMakeEquip.resourceid = resourceid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_parent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Only a Transform is accepted; a GameObject passed from Lua fails the type check
			// instead of being converted.
			Transform parent = (Transform)ToLua.CheckObject<Transform>(L, 2);
			soliderMakeEquip.parent = parent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index parent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isTouch(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Only true or false is accepted. For example obj.isTouch = nil or obj.isTouch = 1
			// raises instead of storing a value.
			bool isTouch = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.isTouch = isTouch;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isTouch on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_up(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Sets the up flag with the same strict boolean check.
			bool up = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.up = up;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index up on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_down(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Sets the down flag with the same strict boolean check.
			bool down = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.down = down;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index down on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isOnDrag(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Sets isOnDrag from Lua; the component's own OnDrag and OnPress may also change it.
			bool isOnDrag = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.isOnDrag = isOnDrag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOnDrag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uplv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Sets uplv with the same strict boolean check.
			bool uplv = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.uplv = uplv;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uplv on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_downlv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Sets downlv with the same strict boolean check.
			bool downlv = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.downlv = downlv;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index downlv on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_san(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Sets san with the same strict boolean check.
			bool san = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.san = san;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index san on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_biu(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// Sets biu with the same strict boolean check.
			bool biu = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.biu = biu;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index biu on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_speed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// The double is narrowed to a float and loses precision past about seven significant
			// digits. For example 0.123456789 is stored as about 0.1234568.
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			soliderMakeEquip.speed = speed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nowstate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// The value must be a boxed StateUpDown, such as one read back through get_nowstate.
			// This assigns the field directly and does not go through SwitchState.
			SoliderMakeEquip.StateUpDown nowstate = (SoliderMakeEquip.StateUpDown)ToLua.CheckObject(L, 2, typeof(SoliderMakeEquip.StateUpDown));
			soliderMakeEquip.nowstate = nowstate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nowstate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollOffsetY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// scrollOffsetY goes through the same double-to-float narrowing as speed.
			float scrollOffsetY = (float)LuaDLL.luaL_checknumber(L, 2);
			soliderMakeEquip.scrollOffsetY = scrollOffsetY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollOffsetY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_issoon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoliderMakeEquip soliderMakeEquip = (SoliderMakeEquip)obj;
			// issoon uses the same strict boolean check as the other flags.
			bool issoon = LuaDLL.luaL_checkboolean(L, 2);
			soliderMakeEquip.issoon = issoon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index issoon on a nil value");
		}
		return result;
	}
}
