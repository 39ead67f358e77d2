/*
 * Binds AdjustNumberControl to Lua so scripts can drive the component. Register builds the class
 * table once, mapping each script-visible name to a static callback in this class. Each callback
 * reads self and any arguments from the Lua stack, checks their count and types, forwards the call
 * to the component and pushes any result back. It returns how many values it pushed. Methods are
 * exposed as functions that expect self as the first argument, while fields and properties become
 * getter and setter pairs that Lua reaches through member access. Any C# exception is turned into
 * a Lua error inside the callback, so a failure surfaces in the calling script.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and no state. The component instance always comes from the Lua stack
/// on each call, so one registration serves every AdjustNumberControl in the scene.
/// </summary>
public class AdjustNumberControlWrap
{
	/// <summary>
	/// Must run against the LuaState before any script touches AdjustNumberControl. BeginClass
	/// opens the class table and EndClass closes it, so every RegFunction, RegConstant and RegVar
	/// call has to sit between the two, or the entries end up in the wrong table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets a lookup for a name not registered below fall
		// through to the base class's members. This only works if that base wrapper is registered
		// in the same state.
		L.BeginClass(typeof(AdjustNumberControl), typeof(UnityEngine.MonoBehaviour), "AdjustNumberControl");
		// Each string is the key a script uses. Renaming the string changes the Lua API without
		// touching the C# method it reaches, so scripts that use the old name stop finding it.
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("AdjustNumberOnClick", AdjustNumberOnClick);
		L.RegFunction("IncreaseButtonOnClick", IncreaseButtonOnClick);
		L.RegFunction("DecreaseButtonOnClick", DecreaseButtonOnClick);
		L.RegFunction("IncreaseButtonOnPress", IncreaseButtonOnPress);
		L.RegFunction("DecreaseButtonOnPress", DecreaseButtonOnPress);
		L.RegFunction("IncreaseButtonOnRelease", IncreaseButtonOnRelease);
		L.RegFunction("DecreaseButtonOnRelease", DecreaseButtonOnRelease);
		L.RegFunction("OnbuttonBuild", OnbuttonBuild);
		L.RegFunction("StopButtonResponse", StopButtonResponse);
		L.RegFunction("MaxButtonOnClick", MaxButtonOnClick);
		L.RegFunction("MinButtonOnClick", MinButtonOnClick);
		L.RegFunction("BeginAutoChangeBeginTimer", BeginAutoChangeBeginTimer);
		L.RegFunction("RenewAutoChangeBeginTimer", RenewAutoChangeBeginTimer);
		L.RegFunction("BeginAutoChange", BeginAutoChange);
		L.RegFunction("RenewAutoChangeIntervalTimer", RenewAutoChangeIntervalTimer);
		// ForceTransform, TransformInternal and Transform are the only method entries whose
		// callbacks accept arguments beyond self or push a result. The rest take self alone and
		// return nothing.
		L.RegFunction("ForceTransform", ForceTransform);
		L.RegFunction("TransformInternal", TransformInternal);
		L.RegFunction("Transform", Transform);
		L.RegFunction("RenewUpgradeCounter", RenewUpgradeCounter);
		L.RegFunction("UpdateAdjustNumber", UpdateAdjustNumber);
		L.RegFunction("UpgradeAdjustNumber", UpgradeAdjustNumber);
		L.RegFunction("UpgradeAutoChangeInterval", UpgradeAutoChangeInterval);
		// __eq is a Lua metamethod, so == between two wrapped objects routes to op_Equality
		// instead of comparing the raw userdata.
		L.RegFunction("__eq", op_Equality);
		// __tostring lets tostring() and print show the object through the shared ToLua helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// These are registered as plain numbers on the class table. Editing a value here changes
		// only what scripts read, not any value the component itself uses.
		L.RegConstant("AUTO_CHANGE_BEGIN_TIME", 0.400000005960464);
		L.RegConstant("AUTO_CHANGE_INTERVAL", 0.0700000002980232);
		// Each RegVar pairs a getter and a setter defined below. Reading obj.name in Lua calls the
		// get_ callback, and assigning obj.name = v calls the set_ callback.
		L.RegVar("adjustNumberLabel", get_adjustNumberLabel, set_adjustNumberLabel);
		L.RegVar("inputList", get_inputList, set_inputList);
		L.RegVar("outputList", get_outputList, set_outputList);
		// Event_Transformed and Event_Alert are delegate-typed members. Through this binding a
		// script can only read or replace them, never add or remove handlers one at a time.
		L.RegVar("Event_Transformed", get_Event_Transformed, set_Event_Transformed);
		L.RegVar("Event_Alert", get_Event_Alert, set_Event_Alert);
		L.RegVar("isAutoChangeAdjustNumberEnable", get_isAutoChangeAdjustNumberEnable, set_isAutoChangeAdjustNumberEnable);
		L.RegVar("isAutoChangeIntervalEnable", get_isAutoChangeIntervalEnable, set_isAutoChangeIntervalEnable);
		L.RegVar("adjustNumber", get_adjustNumber, set_adjustNumber);
		L.RegVar("adjustNumberBeforeChange", get_adjustNumberBeforeChange, set_adjustNumberBeforeChange);
		L.RegVar("isReversible", get_isReversible, set_isReversible);
		L.RegVar("upgradeCounterForAdjustNumber", get_upgradeCounterForAdjustNumber, set_upgradeCounterForAdjustNumber);
		L.RegVar("upgradeCounterForInterval", get_upgradeCounterForInterval, set_upgradeCounterForInterval);
		L.RegVar("autoChangeBeginTimer", get_autoChangeBeginTimer, set_autoChangeBeginTimer);
		L.RegVar("autoChangeIntervalTimer", get_autoChangeIntervalTimer, set_autoChangeIntervalTimer);
		L.RegVar("autoChangeInterval", get_autoChangeInterval, set_autoChangeInterval);
		L.RegVar("isIncreaseButtonPressed", get_isIncreaseButtonPressed, set_isIncreaseButtonPressed);
		L.RegVar("isDecreaseButtonPressed", get_isDecreaseButtonPressed, set_isDecreaseButtonPressed);
		L.RegVar("isMaxOperation", get_isMaxOperation, set_isMaxOperation);
		L.RegVar("actionFrameUpdate", get_actionFrameUpdate, set_actionFrameUpdate);
		L.RegVar("scrollView", get_scrollView, set_scrollView);
		L.RegVar("isScrollDragStart", get_isScrollDragStart, set_isScrollDragStart);
		L.RegVar("isScrolled", get_isScrolled, set_isScrolled);
		// Lua names are case-sensitive, so AdjustNumber and IsReversible are entries separate from
		// adjustNumber and isReversible above. Each pair reaches its own C# member, and writing
		// one name does not go through the other's setter here.
		L.RegVar("AdjustNumber", get_AdjustNumber, set_AdjustNumber);
		L.RegVar("IsReversible", get_IsReversible, set_IsReversible);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable Lua function, which ahead-of-time
	/// compiled platforms need so Lua can call back into managed code. Every callback in this class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the instance, so scripts must call obj:Awake() with a
			// colon. obj.Awake() passes nothing and raises a Lua error here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects anything that is not an AdjustNumberControl with a Lua argument
			// error, before the component is touched.
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.Awake();
			// Returning 0 tells Lua that no values were pushed, so the call yields nothing to the
			// script.
			return 0;
		}
		catch(Exception e)
		{
			// Converts the C# exception into a Lua error. Letting a managed exception unwind
			// through the native Lua frames would bypass Lua's own error handling.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AdjustNumberOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.AdjustNumberOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IncreaseButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.IncreaseButtonOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecreaseButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.DecreaseButtonOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IncreaseButtonOnPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.IncreaseButtonOnPress();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecreaseButtonOnPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.DecreaseButtonOnPress();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IncreaseButtonOnRelease(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.IncreaseButtonOnRelease();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecreaseButtonOnRelease(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.DecreaseButtonOnRelease();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnbuttonBuild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.OnbuttonBuild();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopButtonResponse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.StopButtonResponse();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MaxButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.MaxButtonOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MinButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.MinButtonOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginAutoChangeBeginTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.BeginAutoChangeBeginTimer();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RenewAutoChangeBeginTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.RenewAutoChangeBeginTimer();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginAutoChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.BeginAutoChange();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RenewAutoChangeIntervalTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.RenewAutoChangeIntervalTimer();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self plus one number and returns one integer to the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceTransform(IntPtr L)
	{
		try
		{
			// Two arguments are required: self and the amount.
			ToLua.CheckArgsCount(L, 2);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 3.9 becomes
			// 3 and -2.7 becomes -2 before ForceTransform sees it. A non-number argument raises a
			// Lua argument error.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.ForceTransform(arg0);
			LuaDLL.lua_pushinteger(L, o);
			// Returning 1 matches the single integer pushed above.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TransformInternal(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments, self included. obj:TransformInternal(5)
			// yields 2 and obj:TransformInternal(5, false) yields 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				// With no bool from the script, true is supplied here, so obj:TransformInternal(5)
				// reaches TransformInternal(5, true).
				System.Int32 o = obj.TransformInternal(arg0, true);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
				// An explicit flag must be a real boolean; a number or nil in its place raises a
				// Lua argument error.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Int32 o = obj.TransformInternal(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as a call with only self or with extra values, raises this
				// Lua error instead of guessing arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AdjustNumberControl.TransformInternal");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Transform(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
				obj.Transform(true);
				// Returning 0 because Transform produces no value for the script.
				return 0;
			}
			else if (count == 2)
			{
				AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Transform(arg0);
				return 0;
			}
			else
			{
				// Reached for zero arguments or more than two, for example when Transform is
				// called with a dot and no self.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AdjustNumberControl.Transform");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RenewUpgradeCounter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.RenewUpgradeCounter();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateAdjustNumber(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.UpdateAdjustNumber();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpgradeAdjustNumber(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UpgradeAdjustNumber(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpgradeAutoChangeInterval(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 1);
			obj.UpgradeAutoChangeInterval();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's == operator, which also reports a destroyed object as
			// equal to null. A script comparison against a destroyed widget therefore follows
			// Unity's rules rather than Lua identity.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_adjustNumberLabel(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever self was read to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A wrong self type fails at the cast and a missing self
			// fails at the member access, and both land in the catch.
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			UILabel ret = obj.adjustNumberLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumberLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inputList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			System.Collections.Generic.List<AdjustUnit> ret = obj.inputList;
			// PushSealed pushes the list under its declared type, so the script sees it as
			// List<AdjustUnit> without a lookup of the runtime type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inputList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_outputList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			System.Collections.Generic.List<AdjustUnit> ret = obj.outputList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outputList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_Transformed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			System.Action<System.Int32> ret = obj.Event_Transformed;
			// Pushes whatever delegate is currently stored, including one a script installed
			// through set_Event_Transformed.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Transformed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_Alert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Two-parameter delegate taking an AlertMsg and an object, pushed the same way as
			// Event_Transformed.
			System.Action<AlertMsg, System.Object> ret = obj.Event_Alert;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Alert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAutoChangeAdjustNumberEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Boolean fields are pushed as Lua booleans, so a script can test them directly in an
			// if.
			bool ret = obj.isAutoChangeAdjustNumberEnable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoChangeAdjustNumberEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAutoChangeIntervalEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool ret = obj.isAutoChangeIntervalEnable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoChangeIntervalEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_adjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Reads the lower-case member. get_AdjustNumber below reads the separately named one,
			// and the two can be compared from a script.
			int ret = obj.adjustNumber;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumber on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_adjustNumberBeforeChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			int ret = obj.adjustNumberBeforeChange;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumberBeforeChange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isReversible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool ret = obj.isReversible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isReversible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upgradeCounterForAdjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			int ret = obj.upgradeCounterForAdjustNumber;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upgradeCounterForAdjustNumber on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upgradeCounterForInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			int ret = obj.upgradeCounterForInterval;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upgradeCounterForInterval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoChangeBeginTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			float ret = obj.autoChangeBeginTimer;
			// The float is widened to a Lua number, so a script may see extra trailing digits from
			// single precision when the value is printed.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoChangeBeginTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoChangeIntervalTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Timer values are read as-is. The binding does not advance or reset them.
			float ret = obj.autoChangeIntervalTimer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoChangeIntervalTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoChangeInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Same float widening as autoChangeBeginTimer.
			float ret = obj.autoChangeInterval;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoChangeInterval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isIncreaseButtonPressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Reports the stored flag only. Whether it is kept in step with presses is up to the
			// component's own methods.
			bool ret = obj.isIncreaseButtonPressed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isIncreaseButtonPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDecreaseButtonPressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool ret = obj.isDecreaseButtonPressed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDecreaseButtonPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMaxOperation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Plain boolean read with the shared getter pattern.
			bool ret = obj.isMaxOperation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMaxOperation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_actionFrameUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Pushes the per-frame callback delegate as currently stored on the component.
			System.Action ret = obj.actionFrameUpdate;
			ToLua.Push( L, ret );
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionFrameUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Pushes the bound NGUI scroll view so scripts can work with it directly.
			UIScrollView ret = obj.scrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isScrollDragStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Drag and scroll flags are read straight from the component with no side effects.
			bool ret = obj.isScrollDragStart;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isScrollDragStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isScrolled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool ret = obj.isScrolled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isScrolled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Reaches the capitalized member, a different entry from adjustNumber even though the
			// names differ only in case.
			int ret = obj.AdjustNumber;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdjustNumber on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsReversible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Capitalized counterpart of get_isReversible, reached under its own Lua name.
			bool ret = obj.IsReversible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReversible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_adjustNumberLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// CheckObject<UILabel> raises a Lua argument error for a value of another type before
			// the field is assigned.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.adjustNumberLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumberLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inputList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Uses the Type overload of CheckObject for the generic list. The assigned list
			// replaces the component's reference outright rather than merging entries.
			System.Collections.Generic.List<AdjustUnit> arg0 = (System.Collections.Generic.List<AdjustUnit>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AdjustUnit>));
			obj.inputList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inputList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_outputList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Same replacement semantics as set_inputList, applied to the output list.
			System.Collections.Generic.List<AdjustUnit> arg0 = (System.Collections.Generic.List<AdjustUnit>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AdjustUnit>));
			obj.outputList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outputList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_Transformed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// CheckDelegate wraps a Lua function as Action<int>. Plain assignment replaces the
			// whole delegate, so any handlers attached earlier from C# are dropped.
			System.Action<System.Int32> arg0 = (System.Action<System.Int32>)ToLua.CheckDelegate<System.Action<System.Int32>>(L, 2);
			obj.Event_Transformed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Transformed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_Alert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Same replace-not-append behavior as Event_Transformed, here for the two-parameter
			// alert delegate.
			System.Action<AlertMsg, System.Object> arg0 = (System.Action<AlertMsg, System.Object>)ToLua.CheckDelegate<System.Action<AlertMsg, System.Object>>(L, 2);
			obj.Event_Alert = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Alert on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAutoChangeAdjustNumberEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// The flag must be a real boolean; other Lua types raise an argument error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isAutoChangeAdjustNumberEnable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoChangeAdjustNumberEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAutoChangeIntervalEnable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isAutoChangeIntervalEnable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoChangeIntervalEnable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_adjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Truncates like ForceTransform's argument, so assigning 2.9 stores 2 and -0.5 stores
			// 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.adjustNumber = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumber on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_adjustNumberBeforeChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Writes the stored pre-change value directly, with the same truncation to int.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.adjustNumberBeforeChange = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumberBeforeChange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isReversible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isReversible = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isReversible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_upgradeCounterForAdjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Counters accept any number and keep only the truncated integer part.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.upgradeCounterForAdjustNumber = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upgradeCounterForAdjustNumber on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_upgradeCounterForInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.upgradeCounterForInterval = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upgradeCounterForInterval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoChangeBeginTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Narrows the Lua double to float, so precision beyond single precision is lost when
			// the value is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.autoChangeBeginTimer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoChangeBeginTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoChangeIntervalTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Overwrites the running timer value directly; no other timer field is touched.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.autoChangeIntervalTimer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoChangeIntervalTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoChangeInterval(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Same float narrowing as the timer setters.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.autoChangeInterval = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoChangeInterval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isIncreaseButtonPressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Sets only the flag. It does not invoke IncreaseButtonOnPress or
			// IncreaseButtonOnRelease.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isIncreaseButtonPressed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isIncreaseButtonPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDecreaseButtonPressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Decrease counterpart: it writes the flag without calling DecreaseButtonOnPress or
			// DecreaseButtonOnRelease.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isDecreaseButtonPressed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDecreaseButtonPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMaxOperation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMaxOperation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMaxOperation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_actionFrameUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Wraps a Lua function as a parameterless Action and replaces any callback stored
			// before.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.actionFrameUpdate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionFrameUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Requires an NGUI UIScrollView. Other types raise an argument error before the
			// reference is replaced.
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.scrollView = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isScrollDragStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isScrollDragStart = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isScrollDragStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isScrolled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Writes the flag directly, independent of any scroll event.
			obj.isScrolled = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isScrolled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AdjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Assigns through the capitalized member after truncating to int. This is a separate
			// path from set_adjustNumber, so the two setters can behave differently.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AdjustNumber = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdjustNumber on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsReversible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AdjustNumberControl obj = (AdjustNumberControl)o;
			// Capitalized counterpart of set_isReversible, requiring a real boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsReversible = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReversible on a nil value");
		}
	}
}
