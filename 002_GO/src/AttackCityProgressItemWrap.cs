/*
 * Exposes one siege progress row component to Lua by registering a class table whose functions and
 * properties forward to the C# instance. Register must run once on a LuaState before any script
 * touches the class. After that, Lua calls such as item:ShowResult() or item.roundId = 3 arrive
 * here as static callbacks. Each callback reads its arguments off the Lua stack and checks their
 * types. It then calls or assigns the matching member and returns how many values it pushed back.
 * Failures are caught and turned into Lua errors rather than crossing the native boundary as C#
 * exceptions.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback finds its target instance again from the Lua stack on
/// each call.
/// </summary>
public class AttackCityProgressItemWrap
{
	/// <summary>
	/// Builds the Lua-side class table in one pass. Every name registered here becomes a key
	/// scripts can use. Renaming a string changes the Lua API but leaves the C# member unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets members not registered below be looked up through
		// the base class bindings. This assumes that base wrapper is registered too.
		L.BeginClass(typeof(AttackCityProgressItem), typeof(UnityEngine.MonoBehaviour), "AttackCityProgressItem");
		// Each RegFunction ties a Lua method name to a static callback. Scripts call it with colon
		// syntax so the instance arrives as argument 1.
		L.RegFunction("Awake", new LuaCSFunction(AttackCityProgressItemWrap.Awake));
		L.RegFunction("Start", new LuaCSFunction(AttackCityProgressItemWrap.Start));
		L.RegFunction("SetAttackCityData", new LuaCSFunction(AttackCityProgressItemWrap.SetAttackCityData));
		L.RegFunction("ShowResult", new LuaCSFunction(AttackCityProgressItemWrap.ShowResult));
		L.RegFunction("OnClick", new LuaCSFunction(AttackCityProgressItemWrap.OnClick));
		L.RegFunction("PvpReplayFinish", new LuaCSFunction(AttackCityProgressItemWrap.PvpReplayFinish));
		// Maps the Lua == operator to Unity object equality, so two references to the same
		// component compare equal in scripts.
		L.RegFunction("__eq", new LuaCSFunction(AttackCityProgressItemWrap.op_Equality));
		// Lua tostring on an instance goes through the shared ToLua helper rather than a
		// wrapper-specific method.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter. Reading item.name in Lua calls the first, and
		// assigning calls the second.
		L.RegVar("dynamicSprites", new LuaCSFunction(AttackCityProgressItemWrap.get_dynamicSprites), new LuaCSFunction(AttackCityProgressItemWrap.set_dynamicSprites));
		L.RegVar("Event_OnClick", new LuaCSFunction(AttackCityProgressItemWrap.get_Event_OnClick), new LuaCSFunction(AttackCityProgressItemWrap.set_Event_OnClick));
		L.RegVar("attackerNameLabel", new LuaCSFunction(AttackCityProgressItemWrap.get_attackerNameLabel), new LuaCSFunction(AttackCityProgressItemWrap.set_attackerNameLabel));
		L.RegVar("defencerNameLabel", new LuaCSFunction(AttackCityProgressItemWrap.get_defencerNameLabel), new LuaCSFunction(AttackCityProgressItemWrap.set_defencerNameLabel));
		L.RegVar("attackWin", new LuaCSFunction(AttackCityProgressItemWrap.get_attackWin), new LuaCSFunction(AttackCityProgressItemWrap.set_attackWin));
		L.RegVar("attackTie", new LuaCSFunction(AttackCityProgressItemWrap.get_attackTie), new LuaCSFunction(AttackCityProgressItemWrap.set_attackTie));
		L.RegVar("attackFail", new LuaCSFunction(AttackCityProgressItemWrap.get_attackFail), new LuaCSFunction(AttackCityProgressItemWrap.set_attackFail));
		L.RegVar("defenceWin", new LuaCSFunction(AttackCityProgressItemWrap.get_defenceWin), new LuaCSFunction(AttackCityProgressItemWrap.set_defenceWin));
		L.RegVar("defenceTie", new LuaCSFunction(AttackCityProgressItemWrap.get_defenceTie), new LuaCSFunction(AttackCityProgressItemWrap.set_defenceTie));
		L.RegVar("defenceFail", new LuaCSFunction(AttackCityProgressItemWrap.get_defenceFail), new LuaCSFunction(AttackCityProgressItemWrap.set_defenceFail));
		L.RegVar("attackIcon", new LuaCSFunction(AttackCityProgressItemWrap.get_attackIcon), new LuaCSFunction(AttackCityProgressItemWrap.set_attackIcon));
		L.RegVar("defenceIcon", new LuaCSFunction(AttackCityProgressItemWrap.get_defenceIcon), new LuaCSFunction(AttackCityProgressItemWrap.set_defenceIcon));
		L.RegVar("attackPower", new LuaCSFunction(AttackCityProgressItemWrap.get_attackPower), new LuaCSFunction(AttackCityProgressItemWrap.set_attackPower));
		L.RegVar("defencePower", new LuaCSFunction(AttackCityProgressItemWrap.get_defencePower), new LuaCSFunction(AttackCityProgressItemWrap.set_defencePower));
		L.RegVar("attackVIP", new LuaCSFunction(AttackCityProgressItemWrap.get_attackVIP), new LuaCSFunction(AttackCityProgressItemWrap.set_attackVIP));
		L.RegVar("defenceVIP", new LuaCSFunction(AttackCityProgressItemWrap.get_defenceVIP), new LuaCSFunction(AttackCityProgressItemWrap.set_defenceVIP));
		L.RegVar("roundId", new LuaCSFunction(AttackCityProgressItemWrap.get_roundId), new LuaCSFunction(AttackCityProgressItemWrap.set_roundId));
		L.RegVar("atkIsWin", new LuaCSFunction(AttackCityProgressItemWrap.get_atkIsWin), new LuaCSFunction(AttackCityProgressItemWrap.set_atkIsWin));
		L.RegVar("attackCityProgressData", new LuaCSFunction(AttackCityProgressItemWrap.get_attackCityProgressData), new LuaCSFunction(AttackCityProgressItemWrap.set_attackCityProgressData));
		// Lua keys are case-sensitive, so RoundId and roundId are separate entries. They reach
		// different C# members: the property RoundId and the field roundId.
		L.RegVar("RoundId", new LuaCSFunction(AttackCityProgressItemWrap.get_RoundId), new LuaCSFunction(AttackCityProgressItemWrap.set_RoundId));
		// Closes the class table opened by BeginClass. Registrations made after this point would
		// not belong to this class.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as callable from native Lua code. This is needed on ahead-of-time compiled
	/// platforms where a static method is handed to native code as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		// The Lua C-function contract is to return the count of values left on the stack for the
		// caller. result carries that count, or the value produced by the error path.
		int result;
		try
		{
			// Requires exactly one argument, the instance itself. Calling Awake with a dot instead
			// of a colon, or passing extra values, raises a Lua error before anything runs.
			ToLua.CheckArgsCount(L, 1);
			// Checks that slot 1 holds an AttackCityProgressItem; any other userdata or type
			// raises an error instead of failing the cast later.
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)ToLua.CheckObject<AttackCityProgressItem>(L, 1);
			attackCityProgressItem.Awake();
			// Awake returns nothing, so no values are pushed and the Lua call yields no results.
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error so the script sees a failure. Letting
			// a managed exception unwind through native Lua frames is avoided this way.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Same single-argument rule as Awake; scripts must pass only the instance.
			ToLua.CheckArgsCount(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)ToLua.CheckObject<AttackCityProgressItem>(L, 1);
			// Invoking Start from Lua runs it directly, independent of any call Unity itself makes
			// on the component.
			attackCityProgressItem.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAttackCityData(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required, the instance followed by the data object; supplying the
			// data alone fails this count check.
			ToLua.CheckArgsCount(L, 2);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)ToLua.CheckObject<AttackCityProgressItem>(L, 1);
			// Slot 2 must be an AttackCityProgressData; a plain Lua table is not converted and
			// raises an error.
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)ToLua.CheckObject<AttackCityProgressData>(L, 2);
			attackCityProgressItem.SetAttackCityData(attackCityProgressData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowResult(IntPtr L)
	{
		int result;
		try
		{
			// ShowResult takes no data from Lua; only the instance is accepted.
			ToLua.CheckArgsCount(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)ToLua.CheckObject<AttackCityProgressItem>(L, 1);
			// Whatever result the component shows comes from its own state, such as fields set
			// earlier through SetAttackCityData or the setters below, not from anything passed
			// here.
			attackCityProgressItem.ShowResult();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClick(IntPtr L)
	{
		int result;
		try
		{
			// OnClick takes only the instance, so scripts can trigger the click path without a UI
			// event.
			ToLua.CheckArgsCount(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)ToLua.CheckObject<AttackCityProgressItem>(L, 1);
			// Calls the component's OnClick method directly. This is separate from the
			// Event_OnClick delegate field, which scripts reach only through its getter and
			// setter.
			attackCityProgressItem.OnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PvpReplayFinish(IntPtr L)
	{
		int result;
		try
		{
			// Expects the instance plus one JSON object argument, two in total.
			ToLua.CheckArgsCount(L, 2);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)ToLua.CheckObject<AttackCityProgressItem>(L, 1);
			// Slot 2 must already be a SimpleJson.JsonObject userdata; a Lua table or a JSON
			// string is not accepted.
			SimpleJson.JsonObject jsonObject = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			attackCityProgressItem.PvpReplayFinish(jsonObject);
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
			// Lua invokes __eq with both operands, so exactly two values are expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so the cast to UnityEngine.Object is what rejects other
			// userdata. An InvalidCastException there is caught and becomes a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded ==, under which a destroyed object compares equal to null,
			// not plain reference equality.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so one result is reported to Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dynamicSprites(IntPtr L)
	{
		// Declared before the try so the catch block can still pass whatever was read from slot 1
		// to the error helper, even when the cast or member access fails.
		object obj = null;
		int result;
		try
		{
			// Getters read slot 1 without a type check; a nil or wrong-typed receiver surfaces as
			// an exception from the cast or the member access, handled by the catch.
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UISprite[] dynamicSprites = attackCityProgressItem.dynamicSprites;
			// Pushes the UISprite array back to Lua as a userdata reference, so scripts see it as
			// an array object rather than a native Lua table.
			ToLua.Push(L, dynamicSprites);
			result = 1;
		}
		catch (Exception e)
		{
			// Hands the error helper both the receiver and a message naming the member. That way
			// the Lua error can say which member was indexed on nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dynamicSprites on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_OnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Returns the delegate currently held; if no handler has been assigned the field holds
			// null.
			Action<AttackCityProgressItem> event_OnClick = attackCityProgressItem.Event_OnClick;
			ToLua.Push(L, event_OnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_OnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UILabel attackerNameLabel = attackCityProgressItem.attackerNameLabel;
			ToLua.Push(L, attackerNameLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defencerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Returns the label component itself, so a script can change its text or other
			// properties directly through the returned reference.
			UILabel defencerNameLabel = attackCityProgressItem.defencerNameLabel;
			ToLua.Push(L, defencerNameLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defencerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackWin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject attackWin = attackCityProgressItem.attackWin;
			// GameObject is a sealed type, so the sealed push variant binds it to the GameObject
			// metatable without looking up a more derived runtime type.
			ToLua.PushSealed<UnityEngine.GameObject>(L, attackWin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackWin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackTie(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject attackTie = attackCityProgressItem.attackTie;
			ToLua.PushSealed<UnityEngine.GameObject>(L, attackTie);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackTie on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackFail(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject attackFail = attackCityProgressItem.attackFail;
			ToLua.PushSealed<UnityEngine.GameObject>(L, attackFail);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackFail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defenceWin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Each of the six win, tie and fail markers is a separate GameObject field. The
			// getters hand out references only and do not change which marker is active.
			UnityEngine.GameObject defenceWin = attackCityProgressItem.defenceWin;
			ToLua.PushSealed<UnityEngine.GameObject>(L, defenceWin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceWin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defenceTie(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject defenceTie = attackCityProgressItem.defenceTie;
			ToLua.PushSealed<UnityEngine.GameObject>(L, defenceTie);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceTie on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defenceFail(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject defenceFail = attackCityProgressItem.defenceFail;
			ToLua.PushSealed<UnityEngine.GameObject>(L, defenceFail);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceFail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			HeadIconForScaleItem attackIcon = attackCityProgressItem.attackIcon;
			// HeadIconForScaleItem is pushed through the general path, which picks the Lua
			// metatable for the object's runtime type.
			ToLua.Push(L, attackIcon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defenceIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			HeadIconForScaleItem defenceIcon = attackCityProgressItem.defenceIcon;
			ToLua.Push(L, defenceIcon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackPower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UILabel attackPower = attackCityProgressItem.attackPower;
			ToLua.Push(L, attackPower);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackPower on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defencePower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// The power value is exposed as a UILabel, so scripts get the label component and not
			// a number.
			UILabel defencePower = attackCityProgressItem.defencePower;
			ToLua.Push(L, defencePower);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defencePower on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackVIP(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UILabel attackVIP = attackCityProgressItem.attackVIP;
			ToLua.Push(L, attackVIP);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackVIP on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defenceVIP(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Like attackVIP, this returns the label component; any VIP level shown is whatever
			// text that label carries.
			UILabel defenceVIP = attackCityProgressItem.defenceVIP;
			ToLua.Push(L, defenceVIP);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceVIP on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roundId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			int roundId = attackCityProgressItem.roundId;
			// Pushes the field as a Lua integer; reading it needs no conversion because the field
			// is already an int.
			LuaDLL.lua_pushinteger(L, roundId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index roundId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atkIsWin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// atkIsWin is an int, not a bool, so Lua receives a number. A zero value is still
			// truthy in Lua, so scripts must compare it numerically.
			int atkIsWin = attackCityProgressItem.atkIsWin;
			LuaDLL.lua_pushinteger(L, atkIsWin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index atkIsWin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackCityProgressData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			AttackCityProgressData attackCityProgressData = attackCityProgressItem.attackCityProgressData;
			// Pushes the data object through PushObject, which does the runtime type lookup for a
			// general reference type.
			ToLua.PushObject(L, attackCityProgressData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackCityProgressData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RoundId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Reads the RoundId property, which is a separate member from the roundId field read
			// above; the two are not assumed to hold the same value.
			int roundId = attackCityProgressItem.RoundId;
			LuaDLL.lua_pushinteger(L, roundId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoundId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dynamicSprites(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Converts the Lua argument in slot 2 into a new UISprite array, replacing the whole
			// field rather than editing the existing array's elements.
			UISprite[] array = ToLua.CheckObjectArray<UISprite>(L, 2);
			attackCityProgressItem.dynamicSprites = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dynamicSprites on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_OnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// A Lua function in slot 2 is wrapped as an Action<AttackCityProgressItem>. Plain
			// assignment replaces any handlers already attached, so two scripts setting it leave
			// only the last one.
			attackCityProgressItem.Event_OnClick = (Action<AttackCityProgressItem>)ToLua.CheckDelegate<Action<AttackCityProgressItem>>(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_OnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Slot 2 must be a UILabel; the old label reference is simply overwritten and nothing
			// is done to the previous label object.
			UILabel attackerNameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityProgressItem.attackerNameLabel = attackerNameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defencerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UILabel defencerNameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			// Same replacement rule as the attacker label setter; only the reference stored on the
			// component changes.
			attackCityProgressItem.defencerNameLabel = defencerNameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defencerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackWin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Uses the runtime-type overload of CheckObject for GameObject, then casts the result.
			// A value of another type fails inside the check.
			UnityEngine.GameObject attackWin = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			attackCityProgressItem.attackWin = attackWin;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackWin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackTie(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject attackTie = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			attackCityProgressItem.attackTie = attackTie;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackTie on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackFail(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject attackFail = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			attackCityProgressItem.attackFail = attackFail;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackFail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defenceWin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject defenceWin = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Reassigning a marker only swaps which GameObject the field points to; its active
			// state and that of the previous object are left unchanged here.
			attackCityProgressItem.defenceWin = defenceWin;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceWin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defenceTie(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject defenceTie = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			attackCityProgressItem.defenceTie = defenceTie;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceTie on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defenceFail(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UnityEngine.GameObject defenceFail = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			attackCityProgressItem.defenceFail = defenceFail;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceFail on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Requires a HeadIconForScaleItem in slot 2. Any other component type, even on the
			// same GameObject, is rejected.
			HeadIconForScaleItem attackIcon = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			attackCityProgressItem.attackIcon = attackIcon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defenceIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			HeadIconForScaleItem defenceIcon = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			attackCityProgressItem.defenceIcon = defenceIcon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackPower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UILabel attackPower = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityProgressItem.attackPower = attackPower;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackPower on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defencePower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UILabel defencePower = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			// Stores the given UILabel as the defence power display; the assignment itself does
			// not alter the label's text.
			attackCityProgressItem.defencePower = defencePower;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defencePower on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackVIP(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UILabel attackVIP = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityProgressItem.attackVIP = attackVIP;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackVIP on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defenceVIP(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			UILabel defenceVIP = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			// Replaces the defence VIP label reference with the UILabel from slot 2.
			attackCityProgressItem.defenceVIP = defenceVIP;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index defenceVIP on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_roundId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.9 becomes 3
			// and -2.5 becomes -2. Values outside the int range have no defined mapping under this
			// unchecked conversion.
			int roundId = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressItem.roundId = roundId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index roundId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atkIsWin(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Same truncating conversion as roundId, so assigning true or a string fails the
			// number check, while 1.0 stores 1.
			int atkIsWin = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressItem.atkIsWin = atkIsWin;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index atkIsWin on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackCityProgressData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Replaces the stored data object directly, which is a different route from passing
			// data through SetAttackCityData.
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)ToLua.CheckObject<AttackCityProgressData>(L, 2);
			attackCityProgressItem.attackCityProgressData = attackCityProgressData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackCityProgressData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RoundId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressItem attackCityProgressItem = (AttackCityProgressItem)obj;
			// Writes through the RoundId property with the same truncating conversion as the
			// roundId setter. It targets the property, not the field.
			int roundId = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressItem.RoundId = roundId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoundId on a nil value");
		}
		return result;
	}
}
