public partial class BattleUIWrap
{
	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as a callback that native Lua
	/// code can invoke. Ahead-of-time compiled builds need it to generate the reverse call stub.
	/// Every wrapper returns the number of values it left on the Lua stack for the caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BattleFinishForUI(System.IntPtr L)
	{
		// Any managed exception thrown by an argument check or by the BattleUI method is caught
		// here and turned into a Lua error, so it never unwinds through native Lua frames.
		try
		{
			// Exactly one value is expected: the BattleUI instance passed as self, as a Lua colon
			// call supplies it. Any other count raises a Lua error instead of being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that stack slot 1 holds a BattleUI and raises an error
			// otherwise, so the cast that follows cannot fail.
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.BattleFinishForUI();
			// Nothing was pushed, so Lua receives no return values.
			return 0;
		}
		catch(System.Exception e)
		{
			// toluaL_exception raises the error on the Lua side. Its int result is returned only
			// to satisfy the callback signature.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PopResultTitle(System.IntPtr L)
	{
		try
		{
			// The argument checks run before the call, so a bad call from Lua never reaches the
			// title logic in BattleUI.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.PopResultTitle();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetBattleMessage(System.IntPtr L)
	{
		try
		{
			// Both message wrappers take only self. The order in which Lua calls the reset and
			// refresh methods is left entirely to the script.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.ResetBattleMessage();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshBattleMessage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.RefreshBattleMessage();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BattleMsgDraggerOnDrag(System.IntPtr L)
	{
		try
		{
			// Three slots are read in order: self, a GameObject and a boolean. Omitting the flag
			// fails this count check before any slot is read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			// The non-generic CheckObject overload compares slot 2 against typeof(GameObject) at
			// run time and raises an error on a mismatch.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// luaL_checkboolean requires slot 3 to be a real boolean, so nil or a number raises an
			// error rather than being coerced.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.BattleMsgDraggerOnDrag(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowSkipButton(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the argument
			// count including self. It chooses between the two C# overloads of ShowSkipButton.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A count of one means only self was passed, so the parameterless overload runs.
			if (count == 1)
			{
				BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
				obj.ShowSkipButton();
				return 0;
			}
			else if (count == 2)
			{
				// A count of two means self plus a flag. For example, ui:ShowSkipButton(false)
				// gives count 2 and reaches ShowSkipButton(false).
				BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.ShowSkipButton(arg0);
				return 0;
			}
			// Any other count, such as 0 or 3, matches no overload and raises this Lua error. The
			// return value only completes the int signature.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BattleUI.ShowSkipButton");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SkipButtonHasShowed(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			// The boolean result is pushed so that Lua receives it as the call's return value.
			bool o = obj.SkipButtonHasShowed();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One value, the boolean just pushed, is reported back to Lua.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshButtons(System.IntPtr L)
	{
		try
		{
			// Self plus two booleans are expected. The second and third stack slots map in order
			// onto RefreshButtons' first and second parameters.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.RefreshButtons(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartBattleOnClick(System.IntPtr L)
	{
		try
		{
			// Start, quit, log, statistics, result, skip, speed and help clicks all share this
			// shape: a single self argument and no results.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.StartBattleOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int QuitBattleOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.QuitBattleOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonBattleLogOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonBattleLogOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonStatisticsOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonStatisticsOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwitchBottomPanel(System.IntPtr L)
	{
		try
		{
			// Self plus two numbers are expected, read from slots 2 and 3 in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			// luaL_checknumber returns a double, narrowed here to float. For example, 0.1 becomes
			// the nearest float and magnitudes beyond float range become infinity. Standard Lua
			// number checking also accepts strings that convert to numbers.
			float arg0 = (float)(LuaInterface.LuaDLL.luaL_checknumber(L, 2));
			float arg1 = (float)(LuaInterface.LuaDLL.luaL_checknumber(L, 3));
			obj.SwitchBottomPanel(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowBattleLogOnClick(System.IntPtr L)
	{
		try
		{
			// The log open and close wrappers are independent calls. Any pairing between them is
			// up to the BattleUI methods.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.ShowBattleLogOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BattleLogCloseOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.BattleLogCloseOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BattleResultOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.BattleResultOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SkipBattleOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.SkipBattleOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SpeedButtonOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.SpeedButtonOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowResult(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.ShowResult();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BattleHelpOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.BattleHelpOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonGlobalLightAnglePlusOnClick(System.IntPtr L)
	{
		try
		{
			// The plus and minus light-angle wrappers differ only in which BattleUI method they
			// invoke.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonGlobalLightAnglePlusOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonGlobalLightAngleMinusOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonGlobalLightAngleMinusOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BattleFieldOnDrag(System.IntPtr L)
	{
		try
		{
			// Three values are expected: self, the dragged GameObject and the drag delta.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// ToVector2 converts slot 3 without the type check that the GameObject slot receives.
			// The value must already be in the form ToLua uses for Vector2.
			UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
			obj.BattleFieldOnDrag(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BattleFieldOnDragStart(System.IntPtr L)
	{
		try
		{
			// Drag start takes only self and the GameObject under the pointer, with no delta.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.BattleFieldOnDragStart(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BattleFieldOnDoubleClick(System.IntPtr L)
	{
		try
		{
			// Like drag start, the double-click handler receives self and the GameObject that was
			// clicked.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.BattleFieldOnDoubleClick(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateCameraAngle(System.IntPtr L)
	{
		try
		{
			// One number follows self. UpdateCameraAngle and SetCameraAngle take the same narrowed
			// float and differ only in the method they call.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			float arg0 = (float)(LuaInterface.LuaDLL.luaL_checknumber(L, 2));
			obj.UpdateCameraAngle(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCameraAngle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			float arg0 = (float)(LuaInterface.LuaDLL.luaL_checknumber(L, 2));
			obj.SetCameraAngle(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int KeepBillBoard(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)LuaInterface.ToLua.CheckObject<BattleUI>(L, 1);
			// The generic CheckObject<Transform> checks slot 2 against Transform before it is
			// handed to KeepBillBoard.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.KeepBillBoard(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Two operands are required, and neither is type-checked before the cast below.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject gives null for a nil slot. A value that is not a UnityEngine.Object makes
			// the cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's overloaded equality, so a destroyed object compares equal to null,
			// and two references to one object compare equal.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			// No arguments are checked because this reads the static BattleUI.instance. If that
			// field is null, Lua receives nil.
			LuaInterface.ToLua.Push(L, BattleUI.instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roundLabel(System.IntPtr L)
	{
		// o is declared outside the try block so that the catch can pass whatever was read from
		// slot 1 to the error handler.
		object o = null;

		try
		{
			// Field getters use ToObject rather than CheckObject, so slot 1 is not type-checked.
			// If it is nil, o is null and reading the field throws, which the catch reports.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, this cast throws InvalidCastException, which is
			// also caught and converted.
			BattleUI obj = (BattleUI)o;
			UILabel ret = obj.roundLabel;
			// UILabel goes through the general Push, which picks the Lua metatable from the
			// object's run-time type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o along with the fixed message lets the error handler name the field being
			// read when the instance was nil, instead of showing only the raw .NET exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roundLabel on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_resultPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject ret = obj.resultPage;
			// PushSealed is used because GameObject is a sealed class. The metatable can therefore
			// be chosen from the static type without inspecting the run-time type.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resultPage on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_resultButtons(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject ret = obj.resultButtons;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resultButtons on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_winTitle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The Spine SkeletonAnimation component for the win title is pushed the same way as
			// other components.
			Spine.Unity.SkeletonAnimation ret = obj.winTitle;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index winTitle on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_tieTitle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The tie and fail titles follow the win title's pattern. Each reads a separate field,
			// so scripts can choose one per result.
			Spine.Unity.SkeletonAnimation ret = obj.tieTitle;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tieTitle on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_failTitle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			Spine.Unity.SkeletonAnimation ret = obj.failTitle;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index failTitle on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_titleMask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The mask sprite is a UISprite, which is not sealed, so the general Push is used.
			UISprite ret = obj.titleMask;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titleMask on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_failRegionTweenPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The tween component for the fail region is returned as the object itself. Scripts
			// then drive its playback through its own bound members.
			TweenPosition ret = obj.failRegionTweenPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index failRegionTweenPos on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardItems(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The whole GameObject array in the field is pushed as one value rather than element
			// by element.
			UnityEngine.GameObject[] ret = obj.rewardItems;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardItems on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardIcons(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The icons and labels arrays are read from separate fields. This getter does not keep
			// their indices aligned with rewardItems.
			UISprite[] ret = obj.rewardIcons;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardIcons on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rewardLabels(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel[] ret = obj.rewardLabels;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardLabels on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_noGainSubCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The no-gain and gain objects are separate GameObjects, each pushed through
			// PushSealed.
			UnityEngine.GameObject ret = obj.noGainSubCity;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noGainSubCity on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gainSubCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject ret = obj.gainSubCity;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gainSubCity on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_subCityImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The sub-city image and resource icon are UISprites and use the general Push.
			UISprite ret = obj.subCityImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityImage on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_subCityResIcon(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UISprite ret = obj.subCityResIcon;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityResIcon on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_subCityResBar(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The resource bar is exposed as a plain GameObject, not as a progress widget. Any
			// widget on it must be fetched from the object in Lua.
			UnityEngine.GameObject ret = obj.subCityResBar;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityResBar on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_subCityResNumLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The resource number label is a UILabel, pushed through the general Push like
			// roundLabel.
			UILabel ret = obj.subCityResNumLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityResNumLabel on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_subCityObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// subCityObj is another GameObject, so PushSealed applies.
			UnityEngine.GameObject ret = obj.subCityObj;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityObj on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soulObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The soul object and soulLabel are read from separate fields and pushed
			// independently.
			UnityEngine.GameObject ret = obj.soulObj;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soulObj on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soulLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel ret = obj.soulLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soulLabel on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gameObjBottomPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The bottom panel's GameObject is exposed directly. SwitchBottomPanel above is the
			// method-level way to change it.
			UnityEngine.GameObject ret = obj.gameObjBottomPanel;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObjBottomPanel on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_battlePage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// battlePage is the last GameObject getter. Like resultPage, it uses PushSealed and
			// reports a nil self with the battlePage message.
			UnityEngine.GameObject ret = obj.battlePage;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index battlePage on a nil value");
		}
	}
}
