/*
 * Binds the Arrow component to Lua: Register runs once against a LuaState and, between BeginClass
 * and EndClass, maps Lua names to the static callbacks below, ten numeric constants and
 * getter/setter pairs. Every callback follows one path: read the receiver and arguments from the
 * Lua stack by position, call or access the matching Arrow member, push any result, and return how
 * many values it pushed. Methods check their argument count and types up front, while property
 * accessors fetch the receiver with ToObject and let the cast reject wrong types. The class holds
 * no state; everything lives on the Arrow passed as the first argument.
 */
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Static callback holder. Each callback receives only the raw Lua state pointer, so all inputs
/// come from stack slots, with slot 1 always the receiver when called with colon syntax.
/// </summary>
public class ArrowWrap
{
	/// <summary>
	/// Must run before any script touches Arrow. Names registered here are the only ones visible to
	/// Lua, so a member added to Arrow stays unreachable until it gets a RegFunction or RegVar line
	/// here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declaring ActorAnim as the base lets Lua lookups that miss on Arrow fall through to
		// ActorAnim's registered members, so ActorAnim must be registered for inherited calls to
		// resolve.
		L.BeginClass(typeof(Arrow), typeof(ActorAnim), "Arrow");
		L.RegFunction("Start", new LuaCSFunction(ArrowWrap.Start));
		L.RegFunction("Reset", new LuaCSFunction(ArrowWrap.Reset));
		L.RegFunction("Update", new LuaCSFunction(ArrowWrap.Update));
		L.RegFunction("UpdateLineArrowPos", new LuaCSFunction(ArrowWrap.UpdateLineArrowPos));
		L.RegFunction("LineArrowHit", new LuaCSFunction(ArrowWrap.LineArrowHit));
		L.RegFunction("UpdateArcArrowDirAndPos", new LuaCSFunction(ArrowWrap.UpdateArcArrowDirAndPos));
		L.RegFunction("ComputeStraightLineInitParam", new LuaCSFunction(ArrowWrap.ComputeStraightLineInitParam));
		L.RegFunction("ComputeInitParam", new LuaCSFunction(ArrowWrap.ComputeInitParam));
		// Lua's == on two userdata calls this metamethod, so script comparisons follow Unity's
		// object equality rather than raw reference identity.
		L.RegFunction("__eq", new LuaCSFunction(ArrowWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// These values are literals written here, not read from Arrow, so scripts see exactly
		// these numbers even if Arrow's own constants are changed later; keep both in step by
		// hand.
		L.RegConstant("ARC_ARROW_FLY_SPEED", 900.0);
		L.RegConstant("MAGIC_BALL_FLY_SPEED", 800.0);
		L.RegConstant("INIT_ANGLE", 60.0);
		L.RegConstant("INIT_ROT_SPEED", 110.0);
		L.RegConstant("STICK_DURATION", 6.0);
		L.RegConstant("STICK_FADE_DURATION", 1.0);
		L.RegConstant("ARC_ARROW_INIT_HEIGHT_FOOT_MAN", 30.0);
		L.RegConstant("ARC_ARROW_INIT_HEIGHT_KNIGHT", 75.0);
		L.RegConstant("MAGIC_BALL_INIT_HEIGHT", 60.0);
		L.RegConstant("MAGIC_BALL_INIT_HEIGHT_FOR_HERO", 90.0);
		// Each RegVar pairs a getter and a setter, so reading arrow.name in Lua runs get_name and
		// assigning to it runs set_name with the new value in stack slot 2.
		L.RegVar("arrowImage", new LuaCSFunction(ArrowWrap.get_arrowImage), new LuaCSFunction(ArrowWrap.set_arrowImage));
		L.RegVar("id", new LuaCSFunction(ArrowWrap.get_id), new LuaCSFunction(ArrowWrap.set_id));
		L.RegVar("index", new LuaCSFunction(ArrowWrap.get_index), new LuaCSFunction(ArrowWrap.set_index));
		L.RegVar("flySpeed", new LuaCSFunction(ArrowWrap.get_flySpeed), new LuaCSFunction(ArrowWrap.set_flySpeed));
		L.RegVar("flyRange", new LuaCSFunction(ArrowWrap.get_flyRange), new LuaCSFunction(ArrowWrap.set_flyRange));
		L.RegVar("target", new LuaCSFunction(ArrowWrap.get_target), new LuaCSFunction(ArrowWrap.set_target));
		L.RegVar("owner", new LuaCSFunction(ArrowWrap.get_owner), new LuaCSFunction(ArrowWrap.set_owner));
		L.RegVar("toTargetStraightDistance", new LuaCSFunction(ArrowWrap.get_toTargetStraightDistance), new LuaCSFunction(ArrowWrap.set_toTargetStraightDistance));
		L.RegVar("toTargetStraightDir", new LuaCSFunction(ArrowWrap.get_toTargetStraightDir), new LuaCSFunction(ArrowWrap.set_toTargetStraightDir));
		L.RegVar("rotSpeed", new LuaCSFunction(ArrowWrap.get_rotSpeed), new LuaCSFunction(ArrowWrap.set_rotSpeed));
		L.RegVar("flyType", new LuaCSFunction(ArrowWrap.get_flyType), new LuaCSFunction(ArrowWrap.set_flyType));
		L.RegVar("rotAxis", new LuaCSFunction(ArrowWrap.get_rotAxis), new LuaCSFunction(ArrowWrap.set_rotAxis));
		L.RegVar("rotAngle", new LuaCSFunction(ArrowWrap.get_rotAngle), new LuaCSFunction(ArrowWrap.set_rotAngle));
		L.RegVar("originDir", new LuaCSFunction(ArrowWrap.get_originDir), new LuaCSFunction(ArrowWrap.set_originDir));
		L.RegVar("stickInLand", new LuaCSFunction(ArrowWrap.get_stickInLand), new LuaCSFunction(ArrowWrap.set_stickInLand));
		L.RegVar("stickTimer", new LuaCSFunction(ArrowWrap.get_stickTimer), new LuaCSFunction(ArrowWrap.set_stickTimer));
		L.RegVar("stickHeightMin", new LuaCSFunction(ArrowWrap.get_stickHeightMin), new LuaCSFunction(ArrowWrap.set_stickHeightMin));
		L.RegVar("stickHeightMax", new LuaCSFunction(ArrowWrap.get_stickHeightMax), new LuaCSFunction(ArrowWrap.set_stickHeightMax));
		L.RegVar("catchTarget", new LuaCSFunction(ArrowWrap.get_catchTarget), new LuaCSFunction(ArrowWrap.set_catchTarget));
		L.RegVar("magicBallInitHeight", new LuaCSFunction(ArrowWrap.get_magicBallInitHeight), new LuaCSFunction(ArrowWrap.set_magicBallInitHeight));
		// The capitalised names are registered as distinct members from the lowercase ones above;
		// each pair reads and writes whatever Arrow defines under that exact name.
		L.RegVar("Id", new LuaCSFunction(ArrowWrap.get_Id), new LuaCSFunction(ArrowWrap.set_Id));
		L.RegVar("FlyType", new LuaCSFunction(ArrowWrap.get_FlyType), new LuaCSFunction(ArrowWrap.set_FlyType));
		L.RegVar("Index", new LuaCSFunction(ArrowWrap.get_Index), new LuaCSFunction(ArrowWrap.set_Index));
		L.RegVar("Target", new LuaCSFunction(ArrowWrap.get_Target), new LuaCSFunction(ArrowWrap.set_Target));
		// Closes the class table opened by BeginClass; a later BeginClass without this call would
		// nest under Arrow.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as callable from native code, which ahead-of-time compiled Mono
	/// builds need before the Lua runtime can invoke it through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		// The returned integer tells Lua how many values this call left on the stack; 0 here
		// because Start returns nothing.
		int result;
		try
		{
			// Requires exactly one value, the receiver, so arrow:Start() passes while
			// arrow:Start(x) or a dot-call with no self raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			Arrow arrow = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
			arrow.Start();
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error so it never unwinds through the native
			// Lua frames, which the runtime cannot survive.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Overload dispatch by stack size: arrow:Reset() yields 1 and calls the parameterless
			// Reset, arrow:Reset(ft) yields 2 and calls Reset(FlyType).
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Arrow arrow = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
				arrow.Reset();
				result = 0;
			}
			else if (num == 2)
			{
				Arrow arrow2 = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
				// The non-generic CheckObject with the enum type accepts a FlyType value pushed
				// from Lua and unboxes it; a plain number or other type is rejected before Reset
				// runs.
				FlyType flyType = (FlyType)ToLua.CheckObject(L, 2, typeof(FlyType));
				arrow2.Reset(flyType);
				result = 0;
			}
			else
			{
				// Any other count, for example three values, ends here with a named error instead
				// of guessing which overload was meant.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Arrow.Reset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Update takes no arguments beyond the receiver, so stray extra values are rejected
			// rather than ignored.
			ToLua.CheckArgsCount(L, 1);
			Arrow arrow = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
			arrow.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateLineArrowPos(IntPtr L)
	{
		int result;
		try
		{
			// Same single-receiver contract as Update; the position change happens entirely inside
			// Arrow.
			ToLua.CheckArgsCount(L, 1);
			Arrow arrow = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
			arrow.UpdateLineArrowPos();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LineArrowHit(IntPtr L)
	{
		int result;
		try
		{
			// Calling LineArrowHit only creates the enumerator; none of its body runs until
			// something iterates it.
			ToLua.CheckArgsCount(L, 1);
			Arrow arrow = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
			IEnumerator o = arrow.LineArrowHit();
			// The enumerator goes back to Lua as userdata, so the caller must hand it to whatever
			// drives coroutines for the steps to run; dropping the value means the sequence never
			// executes.
			ToLua.Push(L, o);
			// One value pushed, so the Lua call returns exactly the enumerator.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateArcArrowDirAndPos(IntPtr L)
	{
		int result;
		try
		{
			// Receiver only; direction and position for the arced path are recomputed inside Arrow
			// from its own fields.
			ToLua.CheckArgsCount(L, 1);
			Arrow arrow = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
			arrow.UpdateArcArrowDirAndPos();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ComputeStraightLineInitParam(IntPtr L)
	{
		int result;
		try
		{
			// Three slots in fixed order: the arrow, then the shooting actor, then the target.
			// Swapping slots 2 and 3 still passes the type check but computes the flight
			// backwards.
			ToLua.CheckArgsCount(L, 3);
			Arrow arrow = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
			// CheckObject<SoldierActor> rejects any non-SoldierActor value here before Arrow sees
			// it.
			SoldierActor actor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 2);
			SoldierActor target = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 3);
			arrow.ComputeStraightLineInitParam(actor, target);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ComputeInitParam(IntPtr L)
	{
		int result;
		try
		{
			// Same argument order and checks as ComputeStraightLineInitParam; only the Arrow
			// method called differs.
			ToLua.CheckArgsCount(L, 3);
			Arrow arrow = (Arrow)ToLua.CheckObject<Arrow>(L, 1);
			SoldierActor actor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 2);
			SoldierActor target = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 3);
			arrow.ComputeInitParam(actor, target);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// ToObject is used instead of CheckObject so any two values can be compared; a value
			// that is not a UnityEngine.Object makes the cast throw, which surfaces as a Lua
			// error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so comparing a
			// destroyed arrow with nil in Lua can yield true.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrowImage(IntPtr L)
	{
		// Declared outside the try so the catch can pass the possibly null receiver along with the
		// message to toluaL_exception.
		object o = null;
		int result;
		try
		{
			// No type check on the receiver beyond the cast below: a non-Arrow userdata raises
			// InvalidCastException, which the catch reports as a Lua error.
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			UISprite uISprite = arrow.arrowImage;
			// Casting to UnityEngine.Object selects the Push overload for Unity objects, so Lua
			// receives the sprite as a Unity object reference.
			ToLua.Push(L, (UnityEngine.Object)uISprite);
			result = 1;
		}
		catch (Exception e)
		{
			// The fixed message names the field so a Lua-side nil receiver points at the property
			// being read.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowImage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			ArrowID arrowID = arrow.id;
			// Boxing to Enum makes Push send an enum value rather than a plain number, so scripts
			// compare it against the enum's registered values.
			ToLua.Push(L, (Enum)arrowID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_index(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			int i = arrow.index;
			// Pushed as a Lua integer, so scripts get a whole number without float rounding.
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flySpeed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			float d = arrow.flySpeed;
			// Widening float to double is exact, so the Lua number equals the stored speed bit for
			// bit.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index flySpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flyRange(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			float d = arrow.flyRange;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index flyRange on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_target(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			SoldierActor target = arrow.target;
			// A target that Unity has destroyed is still pushed through the Unity-object overload,
			// so scripts should compare it with nil before use.
			ToLua.Push(L, (UnityEngine.Object)target);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_owner(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			SoldierActor owner = arrow.owner;
			// Same push path as target; the owner reference is not copied, so Lua and C# see the
			// same actor.
			ToLua.Push(L, (UnityEngine.Object)owner);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toTargetStraightDistance(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			float d = arrow.toTargetStraightDistance;
			// Reads the stored value only; it changes only when Arrow's own code or the setter
			// writes it.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index toTargetStraightDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toTargetStraightDir(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			Vector3 toTargetStraightDir = arrow.toTargetStraightDir;
			// Vector3 is a struct, so Lua receives a snapshot of the components; changing that
			// value in Lua has no effect on the arrow until it is written back through the setter.
			ToLua.Push(L, toTargetStraightDir);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index toTargetStraightDir on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rotSpeed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			float d = arrow.rotSpeed;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index rotSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flyType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			FlyType flyType = arrow.flyType;
			// Pushed as an enum value, the same form that set_flyType and Reset accept back.
			ToLua.Push(L, (Enum)flyType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index flyType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rotAxis(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			Vector3 rotAxis = arrow.rotAxis;
			// Snapshot of the axis vector, like toTargetStraightDir; write back through the setter
			// to change it.
			ToLua.Push(L, rotAxis);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index rotAxis on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rotAngle(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			float d = arrow.rotAngle;
			// Pushed as a double widened from the stored float.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index rotAngle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_originDir(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			Vector3 originDir = arrow.originDir;
			// Snapshot copy; the arrow keeps its own value until set_originDir runs.
			ToLua.Push(L, originDir);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index originDir on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stickInLand(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			bool stickInLand = arrow.stickInLand;
			// Pushed as a real Lua boolean, so false tests as falsy in Lua conditions.
			LuaDLL.lua_pushboolean(L, stickInLand);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index stickInLand on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stickTimer(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			float d = arrow.stickTimer;
			// Plain float read; the timer advances only inside Arrow, not in this wrapper.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index stickTimer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stickHeightMin(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			float d = arrow.stickHeightMin;
			// The min and max getters return independent values; nothing here keeps min at or
			// below max.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index stickHeightMin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stickHeightMax(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			float d = arrow.stickHeightMax;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index stickHeightMax on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_catchTarget(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			bool catchTarget = arrow.catchTarget;
			// Lua boolean, the same kind set_catchTarget demands back.
			LuaDLL.lua_pushboolean(L, catchTarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index catchTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_magicBallInitHeight(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Float widened to double on the way out, exact as with the other float getters.
			float d = arrow.magicBallInitHeight;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index magicBallInitHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Reads the capitalised Id member, which can run Arrow logic if it is a property.
			ArrowID id = arrow.Id;
			ToLua.Push(L, (Enum)id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FlyType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Reads FlyType through its capitalised member, pushed as an enum.
			FlyType flyType = arrow.FlyType;
			ToLua.Push(L, (Enum)flyType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index FlyType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Index(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Capitalised Index, pushed as an integer like index.
			int index = arrow.Index;
			LuaDLL.lua_pushinteger(L, index);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Target(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Capitalised Target, pushed as a Unity object like target.
			SoldierActor target = arrow.Target;
			ToLua.Push(L, (UnityEngine.Object)target);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrowImage(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// Receiver fetched without a type check; the value to store is in slot 2, checked on
			// the next line.
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// CheckObject<UISprite> raises a Lua type error for anything that is not a UISprite
			// before the field is touched.
			UISprite arrowImage = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			arrow.arrowImage = arrowImage;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowImage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Requires an ArrowID enum value from Lua; a bare number does not pass this check.
			ArrowID id = (ArrowID)ToLua.CheckObject(L, 2, typeof(ArrowID));
			arrow.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_index(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// luaL_checknumber rejects non-numbers, then the cast truncates toward zero: 2.9
			// stores 2 and -2.9 stores -2.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			arrow.index = index;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flySpeed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Lua numbers are doubles, so narrowing to float rounds; 0.1 is stored as the nearest
			// float, not exactly 0.1.
			float flySpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.flySpeed = flySpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index flySpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flyRange(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Same double-to-float narrowing as flySpeed.
			float flyRange = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.flyRange = flyRange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index flyRange on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// The actor is checked as a SoldierActor before assignment, so a wrong type leaves the
			// current target unchanged.
			SoldierActor target = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 2);
			arrow.target = target;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_owner(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Replaces the owner reference outright; the previous owner is not notified by this
			// wrapper.
			SoldierActor owner = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 2);
			arrow.owner = owner;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toTargetStraightDistance(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Overwrites the stored distance directly, so a value set here stays until the Arrow
			// code recomputes it.
			float toTargetStraightDistance = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.toTargetStraightDistance = toTargetStraightDistance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index toTargetStraightDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toTargetStraightDir(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// ToVector3 reads slot 2 as a vector value and the struct is copied into the field, so
			// later edits to the Lua value do not reach the arrow.
			Vector3 toTargetStraightDir = ToLua.ToVector3(L, 2);
			arrow.toTargetStraightDir = toTargetStraightDir;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index toTargetStraightDir on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rotSpeed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Narrowed to float like the other numeric setters.
			float rotSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.rotSpeed = rotSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index rotSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flyType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Same enum check as set_Id; the value is stored without running Reset.
			FlyType flyType = (FlyType)ToLua.CheckObject(L, 2, typeof(FlyType));
			arrow.flyType = flyType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index flyType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rotAxis(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Copied in by value; the arrow holds its own vector afterwards.
			Vector3 rotAxis = ToLua.ToVector3(L, 2);
			arrow.rotAxis = rotAxis;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index rotAxis on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rotAngle(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Double narrowed to float before storing the angle.
			float rotAngle = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.rotAngle = rotAngle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index rotAngle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_originDir(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Stored by value like rotAxis and toTargetStraightDir.
			Vector3 originDir = ToLua.ToVector3(L, 2);
			arrow.originDir = originDir;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index originDir on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stickInLand(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// luaL_checkboolean requires an actual boolean, so nil or 0 raise a Lua error here
			// instead of being read as false.
			bool stickInLand = LuaDLL.luaL_checkboolean(L, 2);
			arrow.stickInLand = stickInLand;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index stickInLand on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stickTimer(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Accepts any number, including negatives; no range is enforced here.
			float stickTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.stickTimer = stickTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index stickTimer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stickHeightMin(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Set min and max separately; the wrapper does not reorder them if min ends up above
			// max.
			float stickHeightMin = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.stickHeightMin = stickHeightMin;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index stickHeightMin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stickHeightMax(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Independent of stickHeightMin; any consistency between the two is up to the caller.
			float stickHeightMax = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.stickHeightMax = stickHeightMax;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index stickHeightMax on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_catchTarget(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Same strict boolean check as set_stickInLand.
			bool catchTarget = LuaDLL.luaL_checkboolean(L, 2);
			arrow.catchTarget = catchTarget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index catchTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_magicBallInitHeight(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Double narrowed to float; no range check.
			float magicBallInitHeight = (float)LuaDLL.luaL_checknumber(L, 2);
			arrow.magicBallInitHeight = magicBallInitHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index magicBallInitHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Writes through the capitalised Id member, separate from the lowercase id field
			// registered above.
			ArrowID id = (ArrowID)ToLua.CheckObject(L, 2, typeof(ArrowID));
			arrow.Id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FlyType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Writes through the capitalised FlyType member with the same enum check as
			// set_flyType.
			FlyType flyType = (FlyType)ToLua.CheckObject(L, 2, typeof(FlyType));
			arrow.FlyType = flyType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index FlyType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Index(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Truncated to int toward zero before assignment, as in set_index.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			arrow.Index = index;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Target(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Arrow arrow = (Arrow)o;
			// Type-checked like set_target, but writes the capitalised Target member instead.
			SoldierActor target = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 2);
			arrow.Target = target;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Target on a nil value");
		}
		return result;
	}
}
