using StaticAtlasEnum = UISystem.StaticAtlasEnum;
public partial class UISystemWrap
{
	/// <summary>
	/// Chooses a C# overload by argument count alone. lua_gettop gives how many values the script
	/// passed, and each count from one to nine maps to the overload that takes that many leading
	/// parameters, so a script cannot skip a middle argument. For example,
	/// ShowTigerMachineDialog("a", "b", style) has a count of 3 and reaches the overload taking two
	/// strings and a ConfirmStyle. A count of zero or above nine falls through to the throw at the
	/// end.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowTigerMachineDialog(System.IntPtr L)
	{
		// The catch turns any exception raised by the argument checks or by UISystem into a Lua
		// error through toluaL_exception, instead of letting it propagate out of a function that
		// Lua calls natively.
		try
		{
			// Lua's stack indexes start at 1, so argument n is read from index n in every branch
			// below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckString raises a Lua error when the value at this index cannot be read as a
				// string, so a wrong type never reaches UISystem.
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0);
				// Push wraps the FixedDialog for Lua. Returning 1 tells Lua that exactly one
				// result is on the stack.
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				// Enum arguments arrive as boxed objects. CheckObject verifies the value against
				// typeof(ConfirmStyle) before the cast unboxes it, so a value of the wrong type
				// becomes a Lua error rather than an InvalidCastException.
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)LuaInterface.ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)LuaInterface.ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				// CheckDelegate converts the Lua function at index 5 into a System.Action<bool>,
				// which lets the dialog later call back into the script with a bool.
				System.Action<bool> arg4 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 5);
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)LuaInterface.ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				System.Action<bool> arg4 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 5);
				System.Action arg5 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 6);
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)LuaInterface.ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				System.Action<bool> arg4 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 5);
				System.Action arg5 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 6);
				// Positions seven and eight are plain strings again. Nothing is matched by name,
				// so the script's order must follow the C# parameter order exactly.
				string arg6 = LuaInterface.ToLua.CheckString(L, 7);
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)LuaInterface.ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				System.Action<bool> arg4 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 5);
				System.Action arg5 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 6);
				string arg6 = LuaInterface.ToLua.CheckString(L, 7);
				string arg7 = LuaInterface.ToLua.CheckString(L, 8);
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 9)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)LuaInterface.ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				System.Action<bool> arg4 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 5);
				System.Action arg5 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 6);
				string arg6 = LuaInterface.ToLua.CheckString(L, 7);
				string arg7 = LuaInterface.ToLua.CheckString(L, 8);
				// luaL_checkboolean requires an actual Lua boolean at index 9. This is the only
				// branch that reads a ninth value.
				bool arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				FixedDialog o = UISystem.ShowTigerMachineDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Reached with zero arguments or with ten or more. luaL_throw raises this message
				// as a Lua error, and its return value becomes the function's result.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowTigerMachineDialog");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This static method takes no parameters, so CheckArgsCount(L, 0) rejects any stray argument.
	/// The wrapper returns 0 because it pushes nothing back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseTigerMachineDialog(System.IntPtr L)
	{
		try
		{
			// The count check runs before the UISystem call, so a call with the wrong arity raises
			// an error without closing anything.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.CloseTigerMachineDialog();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same zero-argument pattern. The name must match the UISystem member exactly, as
	/// written, for this call to compile.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitHeroDeitailDialog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.InitHeroDeitailDialog();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowHeroDetailDialog(System.IntPtr L)
	{
		try
		{
			// Uses the same count-based overload choice as ShowTigerMachineDialog, with one to
			// four arguments: a Hero, then an optional string, a System.Action and a bool.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject<Hero> raises a Lua error if the first value is not a Hero, so every
				// branch requires it.
				Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 1);
				FixedDialog o = UISystem.ShowHeroDetailDialog(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				FixedDialog o = UISystem.ShowHeroDetailDialog(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				FixedDialog o = UISystem.ShowHeroDetailDialog(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				// The bool is read only when all four arguments are present. Shorter calls leave
				// it to the C# overload.
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				FixedDialog o = UISystem.ShowHeroDetailDialog(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Reached with no arguments or with more than four.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowHeroDetailDialog");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseHeroDetailDialog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.CloseHeroDetailDialog();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like the other static wrappers here, it passes no UISystem receiver and checks that the
	/// script passed nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitChatDialog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.InitChatDialog();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowChatDialog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.ShowChatDialog();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseChatDialog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.CloseChatDialog();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowChatButton(System.IntPtr L)
	{
		try
		{
			// Accepts zero, one or two numeric arguments. Each count selects the matching
			// ShowChatButton overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UISystem.ShowChatButton();
				return 0;
			}
			else if (count == 1)
			{
				// luaL_checknumber returns a double, and the (int) cast truncates toward zero. For
				// example, 2.9 becomes 2 and -1.5 becomes -1. In C#, an unchecked conversion of a
				// double outside the int range gives an unspecified value.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				UISystem.ShowChatButton(arg0);
				return 0;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UISystem.ShowChatButton(arg0, arg1);
				return 0;
			}
			else
			{
				// Three or more arguments end here with a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowChatButton");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideChatButton(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.HideChatButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
    /// <summary>
    /// Follows the zero-argument static pattern. Any argument raises an error before
    /// InitRedBagDialog runs.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int InitRedBagDialog(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UISystem.InitRedBagDialog();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	/// <summary>
	/// The wrapper returns 0 and pushes nothing after the call, so the script receives no values
	/// from it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFirstActAnimState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.GetFirstActAnimState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitFirstActAnimStateMachine(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.InitFirstActAnimStateMachine();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance methods read their UISystem receiver from stack index 1, which Lua fills when a
	/// script uses colon syntax such as obj:Awake(). CheckArgsCount(L, 1) therefore counts only
	/// that receiver. CheckObject&lt;UISystem&gt; raises an error if the receiver is missing or has
	/// another type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			// A call made with dot syntax and no object fails this check, because the count is
			// then 0.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same receiver-only pattern as Awake.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RequestSDKHasQuitBox(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.RequestSDKHasQuitBox();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same receiver-only pattern. Any extra argument makes the count differ from 1 and
	/// raises an error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same receiver-only pattern as Init.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadDefaultAtlasFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.LoadDefaultAtlasFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver plus a System.Action at index 2, so the expected count is 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadActAnimPage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// The returned IEnumerator is only pushed to Lua. Nothing in this wrapper starts or
			// steps it, so the script must hand it to whatever drives enumerators.
			System.Collections.IEnumerator o = obj.LoadActAnimPage(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same shape as LoadActAnimPage: a receiver and one callback, with the IEnumerator
	/// pushed unstarted as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			System.Collections.IEnumerator o = obj.LoadRes(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the receiver-only pattern. A wrong receiver type is rejected before ShowFirstPage runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowFirstPage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.ShowFirstPage();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the receiver-only pattern, like ShowFirstPage.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowWelcome(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.ShowWelcome();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is a static call, so index 1 holds the string argument itself rather than a receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckExitBoxCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			UISystem.CheckExitBoxCallback(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the receiver-only pattern. Each script call performs one direct call to Update.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checkboolean requires a real Lua boolean, so nil or a number raises an error instead of
	/// being coerced.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ConfirmQuitGame(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			UISystem.ConfirmQuitGame(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments. Any value passed by the script raises an error before QuitGame is
	/// reached.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int QuitGame(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.QuitGame();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly one Action&lt;float&gt; is required. The Lua function is wrapped so that UISystem
	/// can later call it with a float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitStaticAtlas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action<float> arg0 = (System.Action<float>)LuaInterface.ToLua.CheckDelegate<System.Action<float>>(L, 1);
			UISystem.InitStaticAtlas(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitStaticAtlasDict(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.InitStaticAtlasDict();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The callback is optional: with no arguments the parameterless overload runs, and with one
	/// argument it must be a function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadReplacementAtlas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UISystem.LoadReplacementAtlas();
				return 0;
			}
			else if (count == 1)
			{
				System.Action<float> arg0 = (System.Action<float>)LuaInterface.ToLua.CheckDelegate<System.Action<float>>(L, 1);
				UISystem.LoadReplacementAtlas(arg0);
				return 0;
			}
			else
			{
				// Two or more arguments raise this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.LoadReplacementAtlas");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static with three arguments: a string, an AssetBundle and a StaticAtlasEnum. Each is
	/// type-checked through CheckObject before its cast.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAtlasResDelay(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.AssetBundle arg1 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
			StaticAtlasEnum arg2 = (StaticAtlasEnum)LuaInterface.ToLua.CheckObject(L, 3, typeof(StaticAtlasEnum));
			// As with the other enumerator wrappers, the IEnumerator is returned to Lua without
			// being advanced.
			System.Collections.IEnumerator o = UISystem.LoadAtlasResDelay(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the zero-argument static pattern, like InitStaticAtlasDict.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitStaticFontDict(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.InitStaticFontDict();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the zero-argument static pattern, like InitStaticFontDict.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadReplacementFont(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UISystem.LoadReplacementFont();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the receiver-only instance pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShareWXSuccess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.ShareWXSuccess();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the receiver's IEnumerator as the single result, leaving it unstarted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShareWXSuccessDelay(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			System.Collections.IEnumerator o = obj.ShareWXSuccessDelay();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the receiver-only instance pattern, like ShareWXSuccess.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitWXShare(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			obj.InitWXShare();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver at index 1 and the string at index 2. The string is the only argument of
	/// GetWXIconTexture.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetWXIconTexture(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UISystem obj = (UISystem)LuaInterface.ToLua.CheckObject<UISystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Collections.IEnumerator o = obj.GetWXIconTexture(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Compares two values with UnityEngine.Object's overloaded ==, which also reports a destroyed
	/// object as equal to null. Unlike the Check calls, ToObject does not validate the type. A
	/// value that is not a UnityEngine.Object makes the cast throw, and the catch below turns that
	/// into a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// The result goes back as a Lua boolean, which is the one value returned.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// These getters make no argument-count check, so extra arguments are ignored. Each call reads
	/// the static member anew and pushes its current value as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_PushPage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, UISystem.Event_PushPage);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads UISystem.Event_PopPage at call time, the same way the Event_PushPage getter does.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_PopPage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, UISystem.Event_PopPage);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static collection with ToLua.PushSealed rather than Push. The closingPages,
	/// outStackPages, loadedPages and PAGE_STACK getters below follow the same pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadingPages(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, UISystem.loadingPages);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_closingPages(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, UISystem.closingPages);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_outStackPages(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, UISystem.outStackPages);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadedPages(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, UISystem.loadedPages);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PAGE_STACK is read at each call, so the script receives whatever UISystem holds at that
	/// moment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PAGE_STACK(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, UISystem.PAGE_STACK);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads UISystem.instance on every call rather than caching it in the wrapper, so Lua always
	/// gets the current value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, UISystem.instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
