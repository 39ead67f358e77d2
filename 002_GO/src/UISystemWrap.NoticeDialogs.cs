/*
 * Exposes the static dialog and notice methods of UISystem to Lua as native callbacks. Each
 * callback reads its arguments from the Lua stack at L and, where overloads exist, picks one by
 * how many arguments were passed. It converts each stack slot to the parameter's .NET type, calls
 * UISystem, pushes any returned dialog object, and returns the count of values pushed. An
 * unsupported argument count raises a Lua error through luaL_throw, and any .NET exception thrown
 * along the way is turned into a Lua error by toluaL_exception. Optional arguments only extend the
 * shorter shapes at the end, so a Lua caller cannot skip a middle argument.
 */
using System;
using LuaInterface;

public partial class UISystemWrap
{
	/// <summary>
	/// The attribute lets native Lua code call this static method through a function pointer under
	/// AOT compilation, which is why every callback here is static and takes only the raw state
	/// pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowVersionUpdateDlg(IntPtr L)
	{
		// The whole body sits in try so that no .NET exception escapes into native Lua code; the
		// catch reports it as a Lua error instead.
		try
		{
			// On entry to a callback the stack holds only the call's arguments, so its top index
			// equals the argument count; a Lua call with three arguments gives count 3 and selects
			// the three-argument overload below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Each Check call validates the slot at that position and raises a Lua error on a
				// type mismatch, so a wrong type fails here before UISystem is reached.
				System.String arg0 = ToLua.CheckString(L, 1);
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0);
				// The returned AutoDialog is pushed as a Lua value, and returning 1 tells Lua that
				// the call yields one result.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				// The non-generic CheckObject returns object for the requested type, and the cast
				// converts it to the parameter type.
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				// CheckDelegate turns the Lua value in slot 5 into an Action<bool>, so UISystem
				// can later call back into Lua with a boolean.
				System.Action<System.Boolean> arg4 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 5);
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				System.Action<System.Boolean> arg4 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 5);
				// Slot 6 becomes a parameterless Action, which sits after the Action<bool> in
				// every longer shape.
				System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				System.Action<System.Boolean> arg4 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 5);
				System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				// From seven arguments upward, extra string parameters follow the two callbacks.
				System.String arg6 = ToLua.CheckString(L, 7);
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				System.Action<System.Boolean> arg4 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 5);
				System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				System.String arg6 = ToLua.CheckString(L, 7);
				System.String arg7 = ToLua.CheckString(L, 8);
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 9)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				System.Action<System.Boolean> arg4 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 5);
				System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				System.String arg6 = ToLua.CheckString(L, 7);
				System.String arg7 = ToLua.CheckString(L, 8);
				// The ninth argument must be a Lua boolean, and this is the only shape that passes
				// one.
				System.Boolean arg8 = LuaDLL.luaL_checkboolean(L, 9);
				AutoDialog o = UISystem.ShowVersionUpdateDlg(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Counts of 0 or above 9 reach this branch. luaL_throw raises the Lua error, and
				// its int return only satisfies the method signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowVersionUpdateDlg");
			}
		}
		catch (Exception e)
		{
			// The exception is passed to Lua as an error, and the returned value becomes this
			// callback's return value.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseVersionUpdateDialog(IntPtr L)
	{
		try
		{
			// Exactly zero arguments are accepted; a Lua call that passes anything raises an error
			// here.
			ToLua.CheckArgsCount(L, 0);
			UISystem.CloseVersionUpdateDialog();
			// Returning 0 means the Lua call yields no values, because this UISystem method
			// returns nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike ShowVersionUpdateDlg, every overload starts with an existing AutoDialog. Each string,
	/// style and callback parameter is shifted one slot to the right.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAutoDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two is the minimum here, so a Lua call with only the dialog (count 1) falls through
			// to the error branch.
			if (count == 2)
			{
				// The generic CheckObject checks that slot 1 holds an AutoDialog before the call
				// uses it.
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				// The dialog returned by UISystem is pushed back, so Lua receives an AutoDialog
				// whether or not it is the same one it passed in.
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				XiaoChanStyle arg4 = (XiaoChanStyle)ToLua.CheckObject(L, 5, typeof(XiaoChanStyle));
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				XiaoChanStyle arg4 = (XiaoChanStyle)ToLua.CheckObject(L, 5, typeof(XiaoChanStyle));
				// In this method the Action<bool> sits in slot 6, one slot later than in
				// ShowVersionUpdateDlg.
				System.Action<System.Boolean> arg5 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 6);
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				XiaoChanStyle arg4 = (XiaoChanStyle)ToLua.CheckObject(L, 5, typeof(XiaoChanStyle));
				System.Action<System.Boolean> arg5 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 6);
				System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				XiaoChanStyle arg4 = (XiaoChanStyle)ToLua.CheckObject(L, 5, typeof(XiaoChanStyle));
				System.Action<System.Boolean> arg5 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 6);
				System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				System.String arg7 = ToLua.CheckString(L, 8);
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 9)
			{
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				XiaoChanStyle arg4 = (XiaoChanStyle)ToLua.CheckObject(L, 5, typeof(XiaoChanStyle));
				System.Action<System.Boolean> arg5 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 6);
				System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				System.String arg7 = ToLua.CheckString(L, 8);
				System.String arg8 = ToLua.CheckString(L, 9);
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 10)
			{
				AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				XiaoChanStyle arg4 = (XiaoChanStyle)ToLua.CheckObject(L, 5, typeof(XiaoChanStyle));
				System.Action<System.Boolean> arg5 = (System.Action<System.Boolean>)ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 6);
				System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				System.String arg7 = ToLua.CheckString(L, 8);
				System.String arg8 = ToLua.CheckString(L, 9);
				// Ten arguments is the longest shape, ending with a boolean in slot 10; eleven or
				// more raise the error below.
				System.Boolean arg9 = LuaDLL.luaL_checkboolean(L, 10);
				AutoDialog o = UISystem.ShowAutoDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowAutoDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHelpTipDialog(IntPtr L)
	{
		try
		{
			// This method has a single shape: exactly two strings, and any other count raises
			// before the strings are read.
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			// The result is a HelpTipDialog rather than an AutoDialog and is pushed back to Lua
			// for the caller to keep.
			HelpTipDialog o = UISystem.ShowHelpTipDialog(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHelpTipOnceDialog(IntPtr L)
	{
		try
		{
			// Exactly three arguments are required: two strings and a Transform.
			ToLua.CheckArgsCount(L, 3);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			// Slot 3 must hold a Unity Transform object, and the type check raises if it holds any
			// other value.
			UnityEngine.Transform arg2 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			HelpTipOnceDialog o = UISystem.ShowHelpTipOnceDialog(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisplayResourceChanged(IntPtr L)
	{
		try
		{
			// The two overloads differ in the type of their first argument, and only the argument
			// count is used to choose between them.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// With two arguments, slot 1 is read as a string; the same slot is read as
				// ItemType in the three-argument shape.
				System.String arg0 = ToLua.CheckString(L, 1);
				// luaL_checknumber returns a double, and the cast to int truncates toward zero, so
				// 2.9 becomes 2 and -2.9 becomes -2.
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				UISystem.DisplayResourceChanged(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				// With three arguments, slot 1 must convert to ItemType, so a string there fails
				// here rather than reaching the string overload.
				ItemType arg0 = (ItemType)ToLua.CheckObject(L, 1, typeof(ItemType));
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				UISystem.DisplayResourceChanged(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts other than 2 or 3 raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.DisplayResourceChanged");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowUnlockModule(IntPtr L)
	{
		try
		{
			// Exactly one numeric argument is accepted.
			ToLua.CheckArgsCount(L, 1);
			// The number is truncated to int in the same way, so 7.5 becomes 7.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			UISystem.ShowUnlockModule(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowRewardDialog(IntPtr L)
	{
		try
		{
			// Overloads run from three to seven arguments, and none returns a value, so every
			// branch returns 0.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				// Slot 3 must hold a RewardDataObject, and the type check raises if it does not.
				RewardDataObject arg2 = (RewardDataObject)ToLua.CheckObject<RewardDataObject>(L, 3);
				UISystem.ShowRewardDialog(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				RewardDataObject arg2 = (RewardDataObject)ToLua.CheckObject<RewardDataObject>(L, 3);
				// The fourth argument must be a Lua boolean, so a number or string in slot 4
				// raises an error.
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				UISystem.ShowRewardDialog(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				RewardDataObject arg2 = (RewardDataObject)ToLua.CheckObject<RewardDataObject>(L, 3);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				UISystem.ShowRewardDialog(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				RewardDataObject arg2 = (RewardDataObject)ToLua.CheckObject<RewardDataObject>(L, 3);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				// Slot 6 becomes the first parameterless Action callback, and slot 7 in the next
				// shape becomes a second one.
				System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				UISystem.ShowRewardDialog(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 7)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				RewardDataObject arg2 = (RewardDataObject)ToLua.CheckObject<RewardDataObject>(L, 3);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				System.String arg4 = ToLua.CheckString(L, 5);
				System.Action arg5 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 6);
				System.Action arg6 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 7);
				UISystem.ShowRewardDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Fewer than three or more than seven arguments end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowRewardDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowProvicyDialog(IntPtr L)
	{
		try
		{
			// Exactly zero arguments are accepted, and nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 0);
			UISystem.ShowProvicyDialog();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowWasteSheet(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: a ResObject followed by a number.
			ToLua.CheckArgsCount(L, 2);
			ResObject arg0 = (ResObject)ToLua.CheckObject<ResObject>(L, 1);
			// The second argument is truncated from double to int before UISystem receives it.
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			UISystem.ShowWasteSheet(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowResourceDescDialog(IntPtr L)
	{
		try
		{
			// This method takes one to three arguments and returns a DescDialog in each case.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ResObject arg0 = (ResObject)ToLua.CheckObject<ResObject>(L, 1);
				DescDialog o = UISystem.ShowResourceDescDialog(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ResObject arg0 = (ResObject)ToLua.CheckObject<ResObject>(L, 1);
				// The optional second and third arguments must be Lua booleans, and each one
				// extends the previous shape.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				DescDialog o = UISystem.ShowResourceDescDialog(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ResObject arg0 = (ResObject)ToLua.CheckObject<ResObject>(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
				DescDialog o = UISystem.ShowResourceDescDialog(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// A count of 0 or more than 3 raises this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowResourceDescDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPruduceResourceDesDialog(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, and it must be a Resource object.
			ToLua.CheckArgsCount(L, 1);
			Resource arg0 = (Resource)ToLua.CheckObject<Resource>(L, 1);
			// Nothing is pushed after this call, so Lua receives no return value.
			UISystem.ShowPruduceResourceDesDialog(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
