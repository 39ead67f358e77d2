/*
 * Exposes SoldierMoveItem, a MonoBehaviour, to Lua by binding each method and field name to a
 * static callback that tolua calls with the Lua stack pointer. Register builds the class table
 * once, before any script uses the type. Method callbacks check the exact argument count, read the
 * instance from slot 1 and any argument from slot 2, forward the call and push nothing back. Field
 * getters and setters skip the count check: they read the instance from slot 1 and, for setters,
 * the new value from slot 2. Every callback turns a thrown exception into a Lua error so it never
 * crosses the native boundary.
 */
using System;
using LuaInterface;

public class SoldierMoveItemWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua reach inherited members through the base class
		// table; the Lua-side name is SoldierMoveItem.
		L.BeginClass(typeof(SoldierMoveItem), typeof(UnityEngine.MonoBehaviour), "SoldierMoveItem");
		L.RegFunction("Init", Init);
		L.RegFunction("InitAnim", InitAnim);
		L.RegFunction("ActorStateChanged", ActorStateChanged);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("Update", Update);
		// __eq makes Lua's == compare two wrapped objects with the engine's equality instead of
		// userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a field with its getter and setter; lowercase actorState and targetPos
		// and capitalized ActorState and TargetPos are bound as distinct members, each with its
		// own accessor pair.
		L.RegVar("soldiersActor", get_soldiersActor, set_soldiersActor);
		L.RegVar("orrionDirection", get_orrionDirection, set_orrionDirection);
		L.RegVar("faction", get_faction, set_faction);
		L.RegVar("actorState", get_actorState, set_actorState);
		L.RegVar("targetPos", get_targetPos, set_targetPos);
		L.RegVar("orrionPos", get_orrionPos, set_orrionPos);
		L.RegVar("moveSpeed", get_moveSpeed, set_moveSpeed);
		L.RegVar("ActorState", get_ActorState, set_ActorState);
		L.RegVar("TargetPos", get_TargetPos, set_TargetPos);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// Exactly two slots are required, the instance and the integer; any other count raises
			// a Lua error before the component is touched.
			ToLua.CheckArgsCount(L, 2);
			SoldierMoveItem obj = (SoldierMoveItem)ToLua.CheckObject<SoldierMoveItem>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number, and the int cast truncates
			// toward zero, so 3.7 reaches Init as 3 and -1.5 as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Init(arg0);
			// Zero tells Lua that this call pushed no results.
			return 0;
		}
		catch (Exception e)
		{
			// Raises the exception as a Lua error carrying its message, so the script sees an
			// error instead of a crash.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)ToLua.CheckObject<SoldierMoveItem>(L, 1);
			obj.InitAnim();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ActorStateChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)ToLua.CheckObject<SoldierMoveItem>(L, 1);
			obj.ActorStateChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlayAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierMoveItem obj = (SoldierMoveItem)ToLua.CheckObject<SoldierMoveItem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayAnim(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)ToLua.CheckObject<SoldierMoveItem>(L, 1);
			// Unity also calls Update on an enabled MonoBehaviour each frame, so calling it from
			// Lua runs an extra step in that frame.
			obj.Update();
			return 0;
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
			// ToObject is unchecked, so either side may be nil; UnityEngine.Object's == treats a
			// destroyed object as equal to null, so a destroyed unit compares equal to nil. A
			// non-Unity value fails the cast and becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_soldiersActor(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it along, letting a nil target
		// be reported with the indexing message instead of a bare null reference.
		object o = null;

		try
		{
			// No count or type check is made here; a nil or wrong-typed slot 1 fails at the cast
			// or the field read and ends in the catch.
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			HeroPKActor[] ret = obj.soldiersActor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldiersActor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_orrionDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			OrrionDirection ret = obj.orrionDirection;
			// Enum-typed fields go out through the generic Push overload, while faction below is
			// pushed as a plain Lua integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orrionDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_faction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			int ret = obj.faction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index faction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_actorState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			FactionSoldierState ret = obj.actorState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_targetPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			UnityEngine.Vector3 ret = obj.targetPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_orrionPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			UnityEngine.Vector3 ret = obj.orrionPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orrionPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_moveSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			float ret = obj.moveSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ActorState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			FactionSoldierState ret = obj.ActorState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_TargetPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			UnityEngine.Vector3 ret = obj.TargetPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_soldiersActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			// CheckObjectArray raises a Lua error if slot 2 cannot be read as a HeroPKActor array;
			// the result replaces the field's whole array.
			HeroPKActor[] arg0 = ToLua.CheckObjectArray<HeroPKActor>(L, 2);
			obj.soldiersActor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldiersActor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_orrionDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			// CheckObject raises a Lua error unless slot 2 converts to an OrrionDirection.
			OrrionDirection arg0 = (OrrionDirection)ToLua.CheckObject(L, 2, typeof(OrrionDirection));
			obj.orrionDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orrionDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_faction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			// faction is truncated the same way as Init's argument, so 2.9 is stored as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.faction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index faction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_actorState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			FactionSoldierState arg0 = (FactionSoldierState)ToLua.CheckObject(L, 2, typeof(FactionSoldierState));
			obj.actorState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_targetPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.targetPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_orrionPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.orrionPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orrionPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_moveSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			// Lua numbers are doubles, and the float cast rounds to single precision, so 0.1 is
			// stored as about 0.1000000015.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.moveSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ActorState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			// This writes the capitalized ActorState member, not the lowercase actorState field,
			// even though both take a FactionSoldierState.
			FactionSoldierState arg0 = (FactionSoldierState)ToLua.CheckObject(L, 2, typeof(FactionSoldierState));
			obj.ActorState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_TargetPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierMoveItem obj = (SoldierMoveItem)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.TargetPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetPos on a nil value");
		}
	}
}
