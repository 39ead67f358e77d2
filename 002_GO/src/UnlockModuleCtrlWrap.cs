/*
 * Exposes the UnlockModuleCtrl MonoBehaviour to Lua through tolua. Register builds the class
 * table: method names and the __eq and __tostring metamethods point at static callbacks, and each
 * field name gets a getter and setter pair. Every callback reads its arguments from the calling
 * Lua stack, with the controller as argument 1. It forwards them to the controller, pushes any
 * result and returns the count of values it pushed. No exception reaches native Lua: each callback
 * catches it and passes it to toluaL_exception, which raises a Lua error. Register has to run on a
 * LuaState before scripts use UnlockModuleCtrl there.
 */
using System;
using LuaInterface;

public class UnlockModuleCtrlWrap
{
	/// <summary>
	/// Declares the members inside a single BeginClass and EndClass pair. Passing MonoBehaviour as
	/// the base type ties this table to that type's binding, so members not registered here come
	/// from there.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnlockModuleCtrl), typeof(UnityEngine.MonoBehaviour), "UnlockModuleCtrl");
		L.RegFunction("Update", (LuaCSFunction)Update);
		L.RegFunction("ShowUnlockModule", (LuaCSFunction)ShowUnlockModule);
		L.RegFunction("UnlockModularButtonFlyToRelatePosition", (LuaCSFunction)UnlockModularButtonFlyToRelatePosition);
		L.RegFunction("PlayAnimFinish", (LuaCSFunction)PlayAnimFinish);
		L.RegFunction("FlyToRelativePosition", (LuaCSFunction)FlyToRelativePosition);
		// Equality goes through op_Equality, which applies Unity's overloaded == to the two
		// operands.
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		// tostring uses tolua's shared helper rather than a callback in this class.
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// Each RegVar turns a Lua field read on a controller into the get_ callback and a field
		// assignment into the set_ callback, both named after the field.
		L.RegVar("unlockModularVFX", (LuaCSFunction)get_unlockModularVFX, (LuaCSFunction)set_unlockModularVFX);
		L.RegVar("unlockModular", (LuaCSFunction)get_unlockModular, (LuaCSFunction)set_unlockModular);
		L.RegVar("unlockModularBackground", (LuaCSFunction)get_unlockModularBackground, (LuaCSFunction)set_unlockModularBackground);
		L.RegVar("unlockModularActivity", (LuaCSFunction)get_unlockModularActivity, (LuaCSFunction)set_unlockModularActivity);
		L.RegVar("unlockModularSprite", (LuaCSFunction)get_unlockModularSprite, (LuaCSFunction)set_unlockModularSprite);
		L.RegVar("unlockModularTitleLabel", (LuaCSFunction)get_unlockModularTitleLabel, (LuaCSFunction)set_unlockModularTitleLabel);
		L.RegVar("unlockModularNameLabel", (LuaCSFunction)get_unlockModularNameLabel, (LuaCSFunction)set_unlockModularNameLabel);
		L.RegVar("Event_FlyFinish", (LuaCSFunction)get_Event_FlyFinish, (LuaCSFunction)set_Event_FlyFinish);
		L.RegVar("Event_ShowFinish", (LuaCSFunction)get_Event_ShowFinish, (LuaCSFunction)set_Event_ShowFinish);
		L.RegVar("cachedUnlockModuleQueue", (LuaCSFunction)get_cachedUnlockModuleQueue, (LuaCSFunction)set_cachedUnlockModuleQueue);
		L.RegVar("unlockModuleAnimPlaying", (LuaCSFunction)get_unlockModuleAnimPlaying, (LuaCSFunction)set_unlockModuleAnimPlaying);
		L.RegVar("unlockModuleIntervalTimer", (LuaCSFunction)get_unlockModuleIntervalTimer, (LuaCSFunction)set_unlockModuleIntervalTimer);
		// Closes the class table opened by BeginClass; anything registered after this point would
		// not belong to UnlockModuleCtrl.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a function
	/// pointer under ahead-of-time compilation; every callback here carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the controller, so scripts must use colon syntax such
			// as ctrl:Update(). Any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when argument 1 is not an UnlockModuleCtrl, before
			// any controller code runs.
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)ToLua.CheckObject<UnlockModuleCtrl>(L, 1);
			unlockModuleCtrl.Update();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowUnlockModule(IntPtr L)
	{
		try
		{
			// Expects the controller and one number.
			ToLua.CheckArgsCount(L, 2);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)ToLua.CheckObject<UnlockModuleCtrl>(L, 1);
			// luaL_checknumber yields a double and the int cast truncates toward zero, so 3.9
			// becomes 3 and -1.5 becomes -1. A non-number argument raises a Lua error instead.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			unlockModuleCtrl.ShowUnlockModule(num);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UnlockModularButtonFlyToRelatePosition(IntPtr L)
	{
		try
		{
			// Expects the controller, a number truncated to int as in ShowUnlockModule, and a
			// Transform that must already be a Transform userdata.
			ToLua.CheckArgsCount(L, 3);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)ToLua.CheckObject<UnlockModuleCtrl>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Transform transform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			unlockModuleCtrl.UnlockModularButtonFlyToRelatePosition(arg0, transform);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlayAnimFinish(IntPtr L)
	{
		try
		{
			// Takes only the controller and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)ToLua.CheckObject<UnlockModuleCtrl>(L, 1);
			unlockModuleCtrl.PlayAnimFinish();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FlyToRelativePosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)ToLua.CheckObject<UnlockModuleCtrl>(L, 1);
			// Argument 2 is checked against UnLockModule through the non-generic CheckObject with
			// an explicit Type.
			UnLockModule unLockModule = (UnLockModule)ToLua.CheckObject(L, 2, typeof(UnLockModule));
			UnityEngine.Transform transform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			// The call only returns an IEnumerator; nothing here starts it. The Lua side receives
			// the enumerator and decides how it is run, for example by handing it to a coroutine
			// starter.
			System.Collections.IEnumerator o = unlockModuleCtrl.FlyToRelativePosition(unLockModule, transform);
			ToLua.Push(L, o);
			// One value, the enumerator, is left on the stack for the caller.
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type, so any value is accepted. A nil operand becomes
			// null, and a value that is not a UnityEngine.Object makes the cast throw; the catch
			// below turns that into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null. A
			// destroyed controller compared with nil therefore gives true.
			bool b = lhs == o;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModularVFX(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, possibly null, to
		// toluaL_exception with the nil-index message. Every getter and setter below follows this
		// pattern.
		object o = null;

		try
		{
			// ToObject is unchecked. When the receiver is nil, o is null and the field access on
			// the next lines throws NullReferenceException, which the catch reports.
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			TweenRotation unlockModularVfx = unlockModuleCtrl.unlockModularVFX;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)unlockModularVfx);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularVFX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModular(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UnityEngine.GameObject unlockModular = unlockModuleCtrl.unlockModular;
			// GameObject is sealed, so PushSealed is used; the sibling GameObject getters do the
			// same.
			ToLua.PushSealed(L, unlockModular);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModular on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModularBackground(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UnityEngine.GameObject unlockModularBackground = unlockModuleCtrl.unlockModularBackground;
			ToLua.PushSealed(L, unlockModularBackground);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularBackground on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModularActivity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UnityEngine.GameObject unlockModularActivity = unlockModuleCtrl.unlockModularActivity;
			ToLua.PushSealed(L, unlockModularActivity);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularActivity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModularSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UISprite unlockModularSprite = unlockModuleCtrl.unlockModularSprite;
			// The cast to UnityEngine.Object picks the same Push overload as the VFX getter; the
			// two label getters below do likewise.
			ToLua.Push(L, (UnityEngine.Object)unlockModularSprite);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModularTitleLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UILabel unlockModularTitleLabel = unlockModuleCtrl.unlockModularTitleLabel;
			ToLua.Push(L, (UnityEngine.Object)unlockModularTitleLabel);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularTitleLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModularNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UILabel unlockModularNameLabel = unlockModuleCtrl.unlockModularNameLabel;
			ToLua.Push(L, (UnityEngine.Object)unlockModularNameLabel);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Event_FlyFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			System.Action<UnLockModule> event_FlyFinish = unlockModuleCtrl.Event_FlyFinish;
			// The stored delegate is pushed as a Delegate. Any handlers attached from C# are part
			// of the same delegate value.
			ToLua.Push(L, (Delegate)event_FlyFinish);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Event_FlyFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Event_ShowFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			System.Action event_ShowFinish = unlockModuleCtrl.Event_ShowFinish;
			// Same as the fly-finish getter, for the parameterless Action.
			ToLua.Push(L, (Delegate)event_ShowFinish);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Event_ShowFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cachedUnlockModuleQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			System.Collections.Generic.Queue<int> cachedUnlockModuleQueue = unlockModuleCtrl.cachedUnlockModuleQueue;
			// PushObject hands Lua a reference to the controller's own Queue<int>, not a copy.
			// Items enqueued or dequeued through it from Lua change the controller's pending queue
			// directly.
			ToLua.PushObject(L, cachedUnlockModuleQueue);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index cachedUnlockModuleQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModuleAnimPlaying(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			bool unlockModuleAnimPlaying = unlockModuleCtrl.unlockModuleAnimPlaying;
			// Read as a plain Lua boolean; later changes need the setter.
			LuaDLL.lua_pushboolean(L, unlockModuleAnimPlaying);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModuleAnimPlaying on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_unlockModuleIntervalTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			float unlockModuleIntervalTimer = unlockModuleCtrl.unlockModuleIntervalTimer;
			// The float is widened to a Lua number. A float such as 0.1f appears in Lua as its
			// exact double value, which is slightly above 0.1.
			LuaDLL.lua_pushnumber(L, unlockModuleIntervalTimer);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModuleIntervalTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModularVFX(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters receive the controller at index 1 and the new value at index 2.
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// CheckObject raises a Lua error when the value is not a TweenRotation, so the field
			// keeps its old value.
			TweenRotation unlockModularVfx = (TweenRotation)ToLua.CheckObject<TweenRotation>(L, 2);
			unlockModuleCtrl.unlockModularVFX = unlockModularVfx;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularVFX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModular(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// The value is type-checked as a GameObject through the non-generic CheckObject before
			// the field is overwritten; the next two setters do the same.
			UnityEngine.GameObject unlockModular = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			unlockModuleCtrl.unlockModular = unlockModular;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModular on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModularBackground(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UnityEngine.GameObject unlockModularBackground = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			unlockModuleCtrl.unlockModularBackground = unlockModularBackground;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularBackground on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModularActivity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UnityEngine.GameObject unlockModularActivity = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			unlockModuleCtrl.unlockModularActivity = unlockModularActivity;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularActivity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModularSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// A non-UISprite value raises a Lua error before the field changes.
			UISprite unlockModularSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			unlockModuleCtrl.unlockModularSprite = unlockModularSprite;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModularTitleLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// A non-UILabel value raises a Lua error before the field changes; the name label
			// setter below behaves the same.
			UILabel unlockModularTitleLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			unlockModuleCtrl.unlockModularTitleLabel = unlockModularTitleLabel;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularTitleLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModularNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			UILabel unlockModularNameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			unlockModuleCtrl.unlockModularNameLabel = unlockModularNameLabel;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModularNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Event_FlyFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// CheckDelegate converts the Lua function into an Action<UnLockModule>. The assignment
			// replaces the whole delegate, so handlers attached earlier from C# or Lua are
			// dropped, not combined.
			System.Action<UnLockModule> event_FlyFinish = (System.Action<UnLockModule>)ToLua.CheckDelegate<System.Action<UnLockModule>>(L, 2);
			unlockModuleCtrl.Event_FlyFinish = event_FlyFinish;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Event_FlyFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Event_ShowFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// Replaces the show-finish delegate the same way, dropping any handlers already
			// attached.
			System.Action event_ShowFinish = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			unlockModuleCtrl.Event_ShowFinish = event_ShowFinish;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Event_ShowFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cachedUnlockModuleQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// Swaps the controller's queue reference for the given instance. A queue previously
			// obtained through the getter stays a separate object and no longer affects the
			// controller.
			System.Collections.Generic.Queue<int> cachedUnlockModuleQueue = (System.Collections.Generic.Queue<int>)ToLua.CheckObject<System.Collections.Generic.Queue<int>>(L, 2);
			unlockModuleCtrl.cachedUnlockModuleQueue = cachedUnlockModuleQueue;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index cachedUnlockModuleQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModuleAnimPlaying(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// luaL_checkboolean requires a real Lua boolean. Passing nil or a number raises a Lua
			// error rather than being read by truthiness.
			bool unlockModuleAnimPlaying = LuaDLL.luaL_checkboolean(L, 2);
			unlockModuleCtrl.unlockModuleAnimPlaying = unlockModuleAnimPlaying;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModuleAnimPlaying on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_unlockModuleIntervalTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)o;
			// The Lua number is narrowed from double to float, so values carry float precision;
			// 0.1 is stored as the nearest float.
			float unlockModuleIntervalTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			unlockModuleCtrl.unlockModuleIntervalTimer = unlockModuleIntervalTimer;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index unlockModuleIntervalTimer on a nil value");
		}
	}
}
