/*
 * Exposes the SoldierCycleMove component to Lua through ToLua, so scripts can call its start-up
 * and per-frame methods, compare instances and read or write its public fields. Register must run
 * against a LuaState before any script touches the type; it builds the class table and binds each
 * name to one of the static callbacks below. Every callback reads its arguments from the Lua stack
 * at L, converts them to C# values and pushes any result back. Each callback returns how many
 * values it pushed: one for getters and equality, none for setters and method calls. Exceptions
 * never cross into native code; each is caught and handed to LuaDLL.toluaL_exception, which raises
 * it as a Lua error.
 */
using System;
using LuaInterface;

public class SoldierCycleMoveWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua fall back to the inherited Unity members when
		// a name is not found on this class, so the base type must already be registered.
		L.BeginClass(typeof(SoldierCycleMove), typeof(UnityEngine.MonoBehaviour), "SoldierCycleMove");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Update", Update);
		// Binding __eq makes the Lua == operator on two wrapped instances go through op_Equality
		// instead of comparing userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and setter, so reading obj.soldiers in Lua calls get_soldiers
		// and assigning to it calls set_soldiers.
		L.RegVar("soldiers", get_soldiers, set_soldiers);
		L.RegVar("isFlip", get_isFlip, set_isFlip);
		L.RegVar("moveSpeed", get_moveSpeed, set_moveSpeed);
		L.RegVar("targetPos", get_targetPos, set_targetPos);
		L.RegVar("orrionPos", get_orrionPos, set_orrionPos);
		L.RegVar("moveDirection", get_moveDirection, set_moveDirection);
		L.RegVar("isIdle", get_isIdle, set_isIdle);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method under AOT builds such as IL2CPP, where
	/// a managed delegate could not otherwise be marshalled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, the instance itself, so Lua must call it with
			// colon syntax, as in move:Awake().
			ToLua.CheckArgsCount(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)ToLua.CheckObject<SoldierCycleMove>(L, 1);
			soldierCycleMove.Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)ToLua.CheckObject<SoldierCycleMove>(L, 1);
			soldierCycleMove.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua passes both operands of == to the metamethod, so the count is always two here.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component compares equal to nil even
			// though its C# reference is not null.
			bool b = left == right;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldiers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A nil receiver becomes null and the field access below
			// throws; a non-SoldierCycleMove value fails at the cast. Either way the catch turns
			// it into a Lua error.
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			UnityEngine.GameObject soldiers = soldierCycleMove.soldiers;
			// GameObject is a sealed type, so the exact type is known and the value can be pushed
			// without a runtime type lookup.
			ToLua.PushSealed<UnityEngine.GameObject>(L, soldiers);
			result = 1;
		}
		catch (Exception e)
		{
			// obj is passed so that, when it is still null, the error carries the nil-index
			// message instead of the raw exception text.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldiers on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isFlip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			bool isFlip = soldierCycleMove.isFlip;
			LuaDLL.lua_pushboolean(L, isFlip);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFlip on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			float moveSpeed = soldierCycleMove.moveSpeed;
			// Lua numbers are doubles, so the float widens without loss, but 0.1f reads back as
			// about 0.100000001.
			LuaDLL.lua_pushnumber(L, (double)moveSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_targetPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			UnityEngine.Vector3 targetPos = soldierCycleMove.targetPos;
			// The Vector3 goes to Lua by value, so changing the returned vector in Lua does not
			// move targetPos until it is assigned back.
			ToLua.Push(L, targetPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_orrionPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			UnityEngine.Vector3 orrionPos = soldierCycleMove.orrionPos;
			ToLua.Push(L, orrionPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index orrionPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveDirection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			MoveDirection moveDirection = soldierCycleMove.moveDirection;
			// The enum is boxed as Enum so ToLua pushes it as an enum userdata rather than a plain
			// number.
			ToLua.Push(L, (Enum)moveDirection);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveDirection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isIdle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			bool isIdle = soldierCycleMove.isIdle;
			LuaDLL.lua_pushboolean(L, isIdle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isIdle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldiers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			// CheckObject raises a Lua error when argument 2 is not a GameObject.
			UnityEngine.GameObject soldiers = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			soldierCycleMove.soldiers = soldiers;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldiers on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isFlip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			// Only a Lua boolean is accepted; a number or nil raises an error instead of being
			// treated as true or false.
			bool isFlip = LuaDLL.luaL_checkboolean(L, 2);
			soldierCycleMove.isFlip = isFlip;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFlip on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_moveSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			// The Lua double is narrowed to float, so 0.1 is stored as about 0.100000001 and very
			// large values become infinity.
			float moveSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierCycleMove.moveSpeed = moveSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_targetPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			// ToVector3 reads argument 2 without a Check call, so the stored value depends on how
			// ToLua converts whatever Lua passed.
			UnityEngine.Vector3 targetPos = ToLua.ToVector3(L, 2);
			soldierCycleMove.targetPos = targetPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_orrionPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			UnityEngine.Vector3 orrionPos = ToLua.ToVector3(L, 2);
			soldierCycleMove.orrionPos = orrionPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index orrionPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_moveDirection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			// The Lua value must be a MoveDirection; CheckObject raises a Lua error for any other
			// type.
			MoveDirection moveDirection = (MoveDirection)ToLua.CheckObject(L, 2, typeof(MoveDirection));
			soldierCycleMove.moveDirection = moveDirection;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveDirection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isIdle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierCycleMove soldierCycleMove = (SoldierCycleMove)obj;
			bool isIdle = LuaDLL.luaL_checkboolean(L, 2);
			soldierCycleMove.isIdle = isIdle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isIdle on a nil value");
		}
		return result;
	}
}
