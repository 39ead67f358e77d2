/*
 * Binds ArrowIndicatorItem to Lua. Register, given a LuaState, builds a class table deriving from
 * MonoBehaviour and maps each Lua name to one of the static callbacks below. Each callback reads
 * its arguments from the Lua stack at L, where index 1 is the target instance. It then calls or
 * reads or writes the matching member, pushes any result, and returns how many values it pushed.
 * Every C# exception is caught and passed to toluaL_exception, so it surfaces as a Lua error
 * instead of crossing the native call boundary. This class keeps no state of its own; all state
 * lives on the ArrowIndicatorItem instances.
 */
using System;
using LuaInterface;

public class ArrowIndicatorItemWrap
{
	/// <summary>
	/// Every entry must be registered between BeginClass and EndClass so that it lands on the same
	/// class table; anything added after EndClass would not belong to ArrowIndicatorItem.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ArrowIndicatorItem), typeof(UnityEngine.MonoBehaviour), "ArrowIndicatorItem");
		L.RegFunction("Start", Start);
		L.RegFunction("Init", Init);
		L.RegFunction("UpdateArrow", UpdateArrow);
		L.RegFunction("HideArrowLeft", HideArrowLeft);
		L.RegFunction("HideArrowRight", HideArrowRight);
		L.RegFunction("ShowArrowLeft", ShowArrowLeft);
		L.RegFunction("ShowArrowRight", ShowArrowRight);
		L.RegFunction("LoopArrowLeft", LoopArrowLeft);
		L.RegFunction("LoopArrowRight", LoopArrowRight);
		// Lua's == on two instances runs op_Equality, so comparisons use Unity's object equality
		// instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter: reading item.arrowLeftSprite in Lua calls the
		// get_ callback, and assigning to it calls the set_ callback.
		L.RegVar("arrowLeftSprite", get_arrowLeftSprite, set_arrowLeftSprite);
		L.RegVar("arrowRightSprite", get_arrowRightSprite, set_arrowRightSprite);
		L.RegVar("enableLoopAlpha", get_enableLoopAlpha, set_enableLoopAlpha);
		L.RegVar("arrowLeftState", get_arrowLeftState, set_arrowLeftState);
		L.RegVar("arrowRightState", get_arrowRightState, set_arrowRightState);
		L.RegVar("isInited", get_isInited, set_isInited);
		L.EndClass();
	}

	/// <summary>
	/// Takes exactly one argument, the instance. CheckObject raises a Lua error if that value is
	/// not an ArrowIndicatorItem. The callback returns 0 because it pushes nothing. Init and the
	/// Hide, Show and Loop callbacks below follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateArrow(IntPtr L)
	{
		try
		{
			// Takes exactly three values: the instance, then two booleans. For example,
			// item:UpdateArrow(true, false) arrives as arg0 = true and arg1 = false, and both are
			// passed on in that order.
			ToLua.CheckArgsCount(L, 3);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.UpdateArrow(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideArrowLeft(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			obj.HideArrowLeft();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideArrowRight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			obj.HideArrowRight();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowArrowLeft(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			obj.ShowArrowLeft();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowArrowRight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			obj.ShowArrowRight();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Another one-argument call that returns nothing to Lua. Any looping effect is left entirely
	/// to ArrowIndicatorItem.LoopArrowLeft.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoopArrowLeft(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			obj.LoopArrowLeft();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoopArrowRight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)ToLua.CheckObject<ArrowIndicatorItem>(L, 1);
			obj.LoopArrowRight();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses ToObject rather than CheckObject, so either side may be nil or any other value without
	/// raising a check error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The operands are typed as UnityEngine.Object, so Unity's overloaded == applies, and
			// a destroyed instance compares equal to nil. The callback pushes one boolean, hence
			// it returns 1.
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
	static int get_arrowLeftSprite(IntPtr L)
	{
		// o is declared outside the try so that the catch can hand it, along with the nil-index
		// message, to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If o is nil the cast still succeeds, and the field read on the next line throws a
			// NullReferenceException, which the catch turns into the "attempt to index" error. A
			// value of a different type throws InvalidCastException instead.
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			TweenAlpha ret = obj.arrowLeftSprite;
			// The TweenAlpha component goes back to Lua as an object, so script changes made to it
			// act on the live component.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowLeftSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrowRightSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			TweenAlpha ret = obj.arrowRightSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowRightSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableLoopAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			bool ret = obj.enableLoopAlpha;
			// Booleans are pushed directly as Lua booleans rather than boxed through ToLua.Push.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLoopAlpha on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrowLeftState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			ArrowState ret = obj.arrowLeftState;
			// ArrowState goes through ToLua.Push, so Lua receives the enum value and can pass it
			// back to set_arrowLeftState.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowLeftState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrowRightState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			ArrowState ret = obj.arrowRightState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowRightState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			bool ret = obj.isInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInited on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowLeftSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			// The new value must be a TweenAlpha at stack index 2. A value of another type raises
			// a Lua error before the field is touched.
			TweenAlpha arg0 = (TweenAlpha)ToLua.CheckObject<TweenAlpha>(L, 2);
			obj.arrowLeftSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowLeftSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowRightSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			TweenAlpha arg0 = (TweenAlpha)ToLua.CheckObject<TweenAlpha>(L, 2);
			obj.arrowRightSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowRightSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableLoopAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			// luaL_checkboolean accepts only a Lua boolean, so a script must assign true or false
			// and not a number or a string.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableLoopAlpha = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableLoopAlpha on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowLeftState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			// The enum is read with the non-generic CheckObject and typeof(ArrowState), then
			// unboxed, so Lua must supply an ArrowState value.
			ArrowState arg0 = (ArrowState)ToLua.CheckObject(L, 2, typeof(ArrowState));
			obj.arrowLeftState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowLeftState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowRightState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			// Same read as in set_arrowLeftState, but it writes the right arrow's state. Left and
			// right are kept in separate fields.
			ArrowState arg0 = (ArrowState)ToLua.CheckObject(L, 2, typeof(ArrowState));
			obj.arrowRightState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowRightState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArrowIndicatorItem obj = (ArrowIndicatorItem)o;
			// This writes the flag directly without running Init, so Lua can mark the item as set
			// up, or not set up, independently of Init.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isInited = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInited on a nil value");
		}
	}
}
