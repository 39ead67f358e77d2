/// <summary>
/// Makes SpeedUpDialog usable from Lua by registering it with ToLua as a subclass of FixedDialog
/// and binding its methods and fields to static callbacks. Each callback reads self and any
/// arguments from the Lua stack, calls the dialog, pushes any result, and returns how many values
/// it pushed. Method callbacks check the argument count and types first, while field accessors read
/// self with ToObject and let casts or null access fail. Every C# exception is caught and handed to
/// toluaL_exception, so script errors surface as Lua errors rather than crossing into native code.
/// Register must run once on a LuaState before scripts touch the type.
/// </summary>
public class SpeedUpDialogWrap
{
	/// <summary>
	/// BeginClass opens the class table with FixedDialog as its base, so Lua lookups that miss here
	/// fall through to the base members; every RegFunction and RegVar must come before EndClass
	/// closes the table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SpeedUpDialog), typeof(FixedDialog), "SpeedUpDialog");
		L.RegFunction("Refresh", new LuaInterface.LuaCSFunction(Refresh));
		L.RegFunction("InitAdjustNumberControl", new LuaInterface.LuaCSFunction(InitAdjustNumberControl));
		L.RegFunction("AmountChangeHandler", new LuaInterface.LuaCSFunction(AmountChangeHandler));
		L.RegFunction("YesButtonOnClick", new LuaInterface.LuaCSFunction(YesButtonOnClick));
		L.RegFunction("OnClick", new LuaInterface.LuaCSFunction(OnClick));
		// The __eq metamethod routes Lua == between two wrapped objects to op_Equality below.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading or assigning the field from Lua
		// runs these callbacks instead of touching a Lua table slot.
		L.RegVar("Event_OnClick", new LuaInterface.LuaCSFunction(get_Event_OnClick), new LuaInterface.LuaCSFunction(set_Event_OnClick));
		L.RegVar("adjustNumberControl", new LuaInterface.LuaCSFunction(get_adjustNumberControl), new LuaInterface.LuaCSFunction(set_adjustNumberControl));
		L.RegVar("speedUpItemLabel", new LuaInterface.LuaCSFunction(get_speedUpItemLabel), new LuaInterface.LuaCSFunction(set_speedUpItemLabel));
		L.RegVar("numberLabel", new LuaInterface.LuaCSFunction(get_numberLabel), new LuaInterface.LuaCSFunction(set_numberLabel));
		L.RegVar("useCount", new LuaInterface.LuaCSFunction(get_useCount), new LuaInterface.LuaCSFunction(set_useCount));
		L.RegVar("isInited", new LuaInterface.LuaCSFunction(get_isInited), new LuaInterface.LuaCSFunction(set_isInited));
		L.RegVar("currentAttackCityArmyItem", new LuaInterface.LuaCSFunction(get_currentAttackCityArmyItem), new LuaInterface.LuaCSFunction(set_currentAttackCityArmyItem));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method through a function pointer, which
	/// ahead-of-time compiled platforms require.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Refresh(System.IntPtr L)
	{
		try
		{
			// A colon call such as dialog:Refresh(item) passes self plus one argument, giving the
			// two slots checked here; any other count raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises an error unless slot 1 holds a SpeedUpDialog, so obj is usable on
			// the next lines.
			SpeedUpDialog obj = (SpeedUpDialog)LuaInterface.ToLua.CheckObject<SpeedUpDialog>(L, 1);
			AttackCityArmyItem arg0 = (AttackCityArmyItem)LuaInterface.ToLua.CheckObject<AttackCityArmyItem>(L, 2);
			obj.Refresh(arg0);
			// Returning 0 tells Lua that no values were pushed, so the call yields nothing.
			return 0;
		}
		catch (System.Exception e)
		{
		 	// The exception becomes a Lua error; the returned value is passed straight back as
		 	// this callback's result.
		 	return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitAdjustNumberControl(System.IntPtr L)
	{
		try
		{
			// Only self is expected, so dialog:InitAdjustNumberControl() with any extra argument
			// is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)LuaInterface.ToLua.CheckObject<SpeedUpDialog>(L, 1);
			obj.InitAdjustNumberControl();
			return 0;
		}
		catch (System.Exception e)
		{
		 	return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AmountChangeHandler(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SpeedUpDialog obj = (SpeedUpDialog)LuaInterface.ToLua.CheckObject<SpeedUpDialog>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so 2.7 arrives
			// as 2 and -1.5 as -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AmountChangeHandler(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
		 	return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int YesButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Takes only self, like the other click callbacks.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)LuaInterface.ToLua.CheckObject<SpeedUpDialog>(L, 1);
			obj.YesButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
		 	return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnClick(System.IntPtr L)
	{
		try
		{
			// Same one-slot check as YesButtonOnClick; the dialog's OnClick takes no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)LuaInterface.ToLua.CheckObject<SpeedUpDialog>(L, 1);
			obj.OnClick();
			return 0;
		}
		catch (System.Exception e)
		{
		 	return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails at
			// the cast and is reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == overload, so a destroyed object compares equal to
			// null rather than by plain reference.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so one result is returned.
			return 1;
		}
		catch (System.Exception e)
		{
		 	return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_OnClick(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it to pick the nil-value message when self was nil.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A non-dialog value makes this cast throw; a nil self passes the cast as null and
			// fails on the member access below.
			SpeedUpDialog obj = (SpeedUpDialog)o;
			System.Action ret = obj.Event_OnClick;
			// The stored delegate is pushed as it stands; scripts receive whatever handler was
			// last assigned.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_adjustNumberControl(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			AdjustNumberControl ret = obj.adjustNumberControl;
			// The control is pushed as a wrapped object, so Lua works on the same instance the
			// dialog holds.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumberControl on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_speedUpItemLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// The label reference is shared, not copied, so changes made from Lua show on the
			// dialog's label.
			UILabel ret = obj.speedUpItemLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speedUpItemLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_numberLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			UILabel ret = obj.numberLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			int ret = obj.useCount;
			// useCount is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isInited(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			bool ret = obj.isInited;
			// isInited is pushed as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentAttackCityArmyItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// Returns the army item most recently stored on the dialog, such as one set through
			// the setter below.
			AttackCityArmyItem ret = obj.currentAttackCityArmyItem;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentAttackCityArmyItem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_OnClick(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// CheckDelegate turns the Lua function in slot 2 into a System.Action and raises an
			// error for other types.
			System.Action arg0 =(System.Action) LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Plain assignment replaces any earlier handler instead of adding to it.
			obj.Event_OnClick = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_adjustNumberControl(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// Slot 2 must hold an AdjustNumberControl or CheckObject raises an error before the
			// field changes.
			AdjustNumberControl arg0 = (AdjustNumberControl)LuaInterface.ToLua.CheckObject<AdjustNumberControl>(L, 2);
			obj.adjustNumberControl = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumberControl on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_speedUpItemLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// A value of the wrong type raises an error here, leaving the old label in place.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.speedUpItemLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speedUpItemLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_numberLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// Same check as the speedUpItemLabel setter, applied to numberLabel.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.numberLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// Fractions are truncated as in AmountChangeHandler, so assigning 3.9 stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.useCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isInited(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// luaL_checkboolean requires a true Lua boolean in slot 2, so a number or nil raises
			// an error.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Only the flag is written here; this setter calls no other method on the dialog.
			obj.isInited = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentAttackCityArmyItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpeedUpDialog obj = (SpeedUpDialog)o;
			// The army item is type-checked before it replaces the stored one.
			AttackCityArmyItem arg0 = (AttackCityArmyItem)LuaInterface.ToLua.CheckObject<AttackCityArmyItem>(L, 2);
			// Only the field changes; Refresh is not called here.
			obj.currentAttackCityArmyItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentAttackCityArmyItem on a nil value");
		}
	}
}
