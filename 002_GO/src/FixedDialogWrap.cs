/*
 * Connects a Lua VM to FixedDialog components. Register installs a class table whose methods and
 * properties all route to the static callbacks below. Each callback takes its receiver from stack
 * slot 1, checks and converts the other Lua values, then calls or assigns the matching FixedDialog
 * member. It returns how many values it pushed back. Any exception becomes a Lua error instead of
 * leaving the callback. Register must run on the LuaState before scripts use FixedDialog, because
 * the callbacks can only be reached through the table it builds.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback works only on the Lua stack and on the FixedDialog
/// passed as the first argument.
/// </summary>
public class FixedDialogWrap
{
	/// <summary>
	/// Builds the Lua-side FixedDialog type. Every registration sits between BeginClass and
	/// EndClass, so new entries must go between them too.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua find inherited Unity members through the base
		// class table, so only FixedDialog's own members are listed here.
		L.BeginClass(typeof(FixedDialog), typeof(UnityEngine.MonoBehaviour), "FixedDialog");
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("SetConfirmCallback", SetConfirmCallback);
		L.RegFunction("SetCloseCallback", SetCloseCallback);
		L.RegFunction("YesButtonOnClick", YesButtonOnClick);
		L.RegFunction("NoButtonOnClick", NoButtonOnClick);
		L.RegFunction("CloseButtonOnClick", CloseButtonOnClick);
		L.RegFunction("Show", Show);
		L.RegFunction("ToggleShow", ToggleShow);
		L.RegFunction("DoShow", DoShow);
		L.RegFunction("SetYesButtonText", SetYesButtonText);
		L.RegFunction("SetNoButtonText", SetNoButtonText);
		L.RegFunction("ClearCallback", ClearCallback);
		// __eq lets Lua's == compare two wrapped dialogs with Unity's equality rather than only by
		// userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared ToLua helper, so print on a dialog shows the object's string
		// form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua field reads and writes such as
		// dialog.Event_Closed = f reach the matching callbacks below.
		L.RegVar("Event_Closed", get_Event_Closed, set_Event_Closed);
		L.RegVar("pageGameObject", get_pageGameObject, set_pageGameObject);
		L.RegVar("titleLabel", get_titleLabel, set_titleLabel);
		L.RegVar("contentLabel", get_contentLabel, set_contentLabel);
		L.RegVar("yesButtonLabel", get_yesButtonLabel, set_yesButtonLabel);
		L.RegVar("noButtonLabel", get_noButtonLabel, set_noButtonLabel);
		L.RegVar("anyTouchClose", get_anyTouchClose, set_anyTouchClose);
		L.RegVar("confirmCallback", get_confirmCallback, set_confirmCallback);
		L.RegVar("closeCallback", get_closeCallback, set_closeCallback);
		L.RegVar("newInstanceCalled", get_newInstanceCalled, set_newInstanceCalled);
		// A null setter makes IsVisible read-only from Lua; nothing registered here can change it.
		L.RegVar("IsVisible", get_IsVisible, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT platforms emit a native entry point for this static method, which
	/// allows the Lua VM to call it as a C function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetContent(IntPtr L)
	{
		try
		{
			// Self counts as an argument, so a Lua call dialog:SetContent(a, b) arrives with
			// exactly 3 values; 2 or 4 fail here before any conversion.
			ToLua.CheckArgsCount(L, 3);
			// Slot 1 must hold a FixedDialog; nil or another type is rejected before the dialog is
			// touched.
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			System.String arg1 = ToLua.CheckString(L, 3);
			obj.SetContent(arg0, arg1);
			// Returning 0 tells Lua the call yields no results.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error raised on this state, so a .NET exception never
			// unwinds through the Lua VM's native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetConfirmCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			// The Lua function in slot 2 is wrapped as an Action<bool>, so any later invocation
			// from C# passes one boolean into the Lua function.
			System.Action<System.Boolean> arg0 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 2);
			obj.SetConfirmCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCloseCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			// Same wrapping with a parameterless Action, so the Lua function receives no arguments
			// when invoked.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.SetCloseCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int YesButtonOnClick(IntPtr L)
	{
		try
		{
			// The Yes, No and Close click handlers take only the receiver, so a script can
			// simulate a button press with dialog:YesButtonOnClick().
			ToLua.CheckArgsCount(L, 1);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			obj.YesButtonOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NoButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			obj.NoButtonOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			obj.CloseButtonOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			// Show has three overloads, so the wrapper picks one by how many values are on the
			// stack instead of using CheckArgsCount.
			int count = LuaDLL.lua_gettop(L);

			// Example: dialog:Show() pushes only self, so count is 1 and the parameterless
			// overload runs. dialog:Show(true) gives 2, and dialog:Show(true, "x") gives 3.
			if (count == 1)
			{
				FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
				obj.Show();
				return 0;
			}
			else if (count == 2)
			{
				FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
				// luaL_checkboolean requires a real Lua boolean in slot 2; nil or a number raises
				// an error rather than being coerced.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Show(arg0);
				return 0;
			}
			else if (count == 3)
			{
				FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// With three values the string must come third; its position is what separates
				// this overload from the two-argument one.
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.Show(arg0, arg1);
				return 0;
			}
			else
			{
				// Zero values, or four and more, end up here. luaL_throw raises the message as a
				// Lua error, and its return value is what the callback hands back.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: FixedDialog.Show");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToggleShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			obj.ToggleShow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoShow(IntPtr L)
	{
		try
		{
			// DoShow has a single overload, so the count is fixed at 2: self plus the flag.
			ToLua.CheckArgsCount(L, 2);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DoShow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetYesButtonText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SetYesButtonText(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNoButtonText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SetNoButtonText(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FixedDialog obj = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 1);
			obj.ClearCallback();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua invokes __eq with both operands, so exactly two values are expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either side may be any value without a
			// type check; a non-Unity value fails the cast and reaches the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == runs here, so the result follows Unity's object equality,
			// including how it treats destroyed objects.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so one result is reported.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Closed(IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether a receiver was obtained
		// before the failure.
		object o = null;

		try
		{
			// ToObject does no type check; a receiver of the wrong type shows up as the cast
			// exception on the next line.
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			System.Action ret = obj.Event_Closed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// When o is still null the reported message names this field; otherwise the
			// exception's own message is used.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Closed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pageGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			UnityEngine.GameObject ret = obj.pageGameObject;
			// GameObject is sealed, so PushSealed can push it without looking up a more derived
			// runtime type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageGameObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_titleLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			UILabel ret = obj.titleLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_contentLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			UILabel ret = obj.contentLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_yesButtonLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			UILabel ret = obj.yesButtonLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yesButtonLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_noButtonLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			UILabel ret = obj.noButtonLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noButtonLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_anyTouchClose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			bool ret = obj.anyTouchClose;
			// Booleans go straight onto the stack as Lua booleans; no wrapper object is created.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index anyTouchClose on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_confirmCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			System.Action<System.Boolean> ret = obj.confirmCallback;
			// The stored delegate is pushed as is; a null field reaches Lua as nil.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index confirmCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_closeCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			System.Action ret = obj.closeCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index closeCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_newInstanceCalled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			bool ret = obj.newInstanceCalled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newInstanceCalled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);

			FixedDialog obj = (FixedDialog)o;
			// The value is read when Lua asks for it, so each read shows the dialog's state at
			// that moment.
			bool ret = obj.IsVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Closed(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters find the receiver in slot 1 and the assigned value in slot 2.
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			// Assignment replaces the whole delegate, dropping any handlers previously combined
			// into it, unlike the += that C# callers could use.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Closed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Closed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pageGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			// GameObject is checked with the non-generic CheckObject against an explicit type; any
			// other type is rejected before the field changes.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.pageGameObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageGameObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_titleLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			// The new value must be a UILabel; anything else errors before the field is assigned.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.titleLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_contentLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.contentLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_yesButtonLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.yesButtonLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index yesButtonLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_noButtonLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.noButtonLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noButtonLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_anyTouchClose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			// As with the Show flags, the value must be a real Lua boolean; assigning nil raises
			// an error instead of clearing the flag to false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.anyTouchClose = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index anyTouchClose on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_confirmCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			// Wraps the Lua function just as SetConfirmCallback does, but assigns the field
			// directly without calling that method.
			System.Action<System.Boolean> arg0 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 2);
			obj.confirmCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index confirmCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_closeCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			// closeCallback is a separate member from Event_Closed, though both hold parameterless
			// Actions; setting one leaves the other unchanged.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.closeCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index closeCallback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_newInstanceCalled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FixedDialog obj = (FixedDialog)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.newInstanceCalled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Same error path as every setter: a nil receiver gets this message, and a bad value
			// in slot 2 keeps its own error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newInstanceCalled on a nil value");
		}
	}
}
