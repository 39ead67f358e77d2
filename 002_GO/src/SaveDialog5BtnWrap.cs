/*
 * Binds SaveDialog5Btn to Lua through tolua. Register declares the class and maps each Lua name to
 * a static wrapper. Each wrapper reads its arguments from the Lua stack at L, calls the matching
 * dialog member or field, pushes any result and returns how many values it pushed. Method wrappers
 * check the exact argument count and types before touching the dialog, while property accessors
 * fetch the receiver without a type check and let the catch block turn a nil or wrong receiver
 * into a Lua error. Register must run on a state before scripts use these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static, so one set of wrappers serves every dialog
/// instance and every Lua state it is registered into.
/// </summary>
public class SaveDialog5BtnWrap
{
	public static void Register(LuaState L)
	{
		// Passing SaveDialog as the base type lets tolua resolve names not registered here against
		// the base class, so inherited members stay reachable from scripts; every registration
		// below must sit between this call and EndClass.
		L.BeginClass(typeof(SaveDialog5Btn), typeof(SaveDialog), "SaveDialog5Btn");
		L.RegFunction("SetButton1Text", SetButton1Text);
		L.RegFunction("SetButton2Text", SetButton2Text);
		L.RegFunction("SetButton3Text", SetButton3Text);
		L.RegFunction("SetButton4Text", SetButton4Text);
		L.RegFunction("SetButton5Text", SetButton5Text);
		L.RegFunction("SetButtonCallback", SetButtonCallback);
		L.RegFunction("ButtonCallback", ButtonCallback);
		L.RegFunction("ClearCallback", ClearCallback);
		L.RegFunction("DisableButton", DisableButton);
		// Lua only consults __eq when both operands are userdata (or both tables), so comparing a
		// dialog with a plain value never reaches op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so scripts read and assign these fields with
		// plain dot syntax instead of calling methods.
		L.RegVar("buttonLabel1", get_buttonLabel1, set_buttonLabel1);
		L.RegVar("buttonLabel2", get_buttonLabel2, set_buttonLabel2);
		L.RegVar("buttonLabel3", get_buttonLabel3, set_buttonLabel3);
		L.RegVar("buttonLabel4", get_buttonLabel4, set_buttonLabel4);
		L.RegVar("buttonLabel5", get_buttonLabel5, set_buttonLabel5);
		L.RegVar("disableBtnId", get_disableBtnId, set_disableBtnId);
		L.RegVar("btnCallback", get_btnCallback, set_btnCallback);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method in ahead-of-time compiled builds;
	/// the int returned is the number of values left on the Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetButton1Text(IntPtr L)
	{
		try
		{
			// A colon call from Lua passes the dialog as argument 1, so the count of 2 is the
			// receiver plus the caption; one more or one fewer argument raises an error before the
			// dialog is touched.
			ToLua.CheckArgsCount(L, 2);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			string text = ToLua.CheckString(L, 2);
			saveDialog5Btn.SetButton1Text(text);
			return 0;
		}
		catch (Exception e)
		{
			// Converts the caught .NET exception into a Lua error, so a bad argument fails the
			// script call instead of escaping into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetButton2Text(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			string text = ToLua.CheckString(L, 2);
			saveDialog5Btn.SetButton2Text(text);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetButton3Text(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			string text = ToLua.CheckString(L, 2);
			saveDialog5Btn.SetButton3Text(text);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetButton4Text(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			string text = ToLua.CheckString(L, 2);
			saveDialog5Btn.SetButton4Text(text);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetButton5Text(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			string text = ToLua.CheckString(L, 2);
			saveDialog5Btn.SetButton5Text(text);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetButtonCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			// CheckDelegate converts the Lua function in slot 2 into an Action<int>, so C# code
			// can later invoke the script with an int argument.
			Action<int> value = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			saveDialog5Btn.SetButtonCallback(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			// Uses the non-generic CheckObject with an explicit Type, so any value in slot 2 that
			// is not a GameObject is rejected before ButtonCallback runs.
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			saveDialog5Btn.ButtonCallback(go);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearCallback(IntPtr L)
	{
		try
		{
			// Takes only the receiver, so a call written as dialog:ClearCallback() passes exactly
			// one argument.
			ToLua.CheckArgsCount(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			saveDialog5Btn.ClearCallback();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisableButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so 2.7 becomes
			// button 2 and -1.5 becomes -1.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			saveDialog5Btn.DisableButton(num);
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
			ToLua.CheckArgsCount(L, 2);
			// The operands are read without a type check; if either is not a UnityEngine.Object,
			// the cast throws and the catch reports a Lua error instead of returning false.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded == on UnityEngine.Object, which treats a destroyed object as
			// equal to null, so a dialog destroyed on the C# side compares equal to nil.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonLabel1(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever receiver was read, null
		// included, to the error report.
		object o = null;
		try
		{
			// Unlike the method wrappers, this reads slot 1 without checking its type; a nil
			// receiver yields null, and the field access that follows throws into the catch.
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel uILabel = saveDialog5Btn.buttonLabel1;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the receiver and a message naming the field to the error report, so a script
			// that indexes buttonLabel1 on a nil dialog gets an error naming that field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonLabel2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel uILabel = saveDialog5Btn.buttonLabel2;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonLabel3(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel uILabel = saveDialog5Btn.buttonLabel3;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonLabel4(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel uILabel = saveDialog5Btn.buttonLabel4;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonLabel5(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel uILabel = saveDialog5Btn.buttonLabel5;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_disableBtnId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			int value = saveDialog5Btn.disableBtnId;
			// Pushed as a Lua integer, so scripts receive a whole number rather than a float.
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableBtnId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_btnCallback(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			// Pushes the stored delegate as it stands, so scripts read back whatever callback
			// SetButtonCallback or set_btnCallback last stored.
			Action<int> o2 = saveDialog5Btn.btnCallback;
			ToLua.Push(L, o2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index btnCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonLabel1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			// The new label is type-checked even though the receiver in slot 1 is not, so
			// assigning a non-UILabel value raises an error and leaves the field unchanged.
			UILabel buttonLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			saveDialog5Btn.buttonLabel1 = buttonLabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonLabel2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel buttonLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			saveDialog5Btn.buttonLabel2 = buttonLabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonLabel3(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel buttonLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			saveDialog5Btn.buttonLabel3 = buttonLabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonLabel4(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel buttonLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			saveDialog5Btn.buttonLabel4 = buttonLabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonLabel5(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			UILabel buttonLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			saveDialog5Btn.buttonLabel5 = buttonLabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLabel5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_disableBtnId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			// Truncates the same way DisableButton does, so assigning 3.9 stores 3; this writes
			// the field directly and does not go through DisableButton.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			saveDialog5Btn.disableBtnId = num;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableBtnId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_btnCallback(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog5Btn saveDialog5Btn = (SaveDialog5Btn)o;
			// Writes the field directly rather than calling SetButtonCallback, so any extra work
			// that method performs is skipped when scripts assign btnCallback.
			Action<int> btnCallback = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			saveDialog5Btn.btnCallback = btnCallback;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index btnCallback on a nil value");
		}
	}
}
