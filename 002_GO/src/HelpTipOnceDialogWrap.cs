/// <summary>
/// Connects HelpTipOnceDialog to Lua through ToLua. Register binds Lua names to the static
/// callbacks below, and Lua then calls each callback with the native stack pointer L. Each callback
/// reads its receiver from stack slot 1 and any arguments from slot 2 onward, then converts them to
/// C# values. It then forwards to the dialog's own method or field, pushes any result, and returns
/// how many values it pushed. Every callback wraps its work in try/catch, so a C# exception becomes
/// a Lua error and never unwinds into the native interpreter. Register must run before any script
/// uses these names, since they are the only route from Lua to the callbacks.
/// </summary>
public class HelpTipOnceDialogWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The second argument names AutoDialog as the base class, so members bound for AutoDialog
		// can be found on dialogs from Lua. The string is the name scripts use for this class.
		L.BeginClass(typeof(HelpTipOnceDialog), typeof(AutoDialog), "HelpTipOnceDialog");
		L.RegFunction("Start", Start);
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("OnDialogClosed", OnDialogClosed);
		L.RegFunction("DoFlashAnimation", DoFlashAnimation);
		L.RegFunction("InitCloseAnimation", InitCloseAnimation);
		L.RegFunction("OnCloseAnimationFinished", OnCloseAnimationFinished);
		L.RegFunction("CloseButtonOnClick", CloseButtonOnClick);
		// __eq is the Lua metamethod for ==, so comparing two dialog userdata in a script runs
		// op_Equality instead of Lua's raw identity test.
		L.RegFunction("__eq", op_Equality);
		// __tostring is served by ToLua's shared op_ToString rather than by a callback in this
		// class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter: reading obj.rootTransform
		// runs the getter, and assigning it runs the setter.
		L.RegVar("rootTransform", get_rootTransform, set_rootTransform);
		L.RegVar("contentObject", get_contentObject, set_contentObject);
		L.RegVar("xiaochanSprite", get_xiaochanSprite, set_xiaochanSprite);
		L.RegVar("flashSprite", get_flashSprite, set_flashSprite);
		L.RegVar("contentPanel", get_contentPanel, set_contentPanel);
		L.RegVar("scaleTween", get_scaleTween, set_scaleTween);
		L.RegVar("positionTween", get_positionTween, set_positionTween);
		L.RegVar("alphaTween", get_alphaTween, set_alphaTween);
		L.RegVar("flashTween", get_flashTween, set_flashTween);
		L.RegVar("contentTween", get_contentTween, set_contentTween);
		L.RegVar("mTransform", get_mTransform, set_mTransform);
		L.RegVar("closeAnimationInited", get_closeAnimationInited, set_closeAnimationInited);
		L.RegVar("originPosition", get_originPosition, set_originPosition);
		L.RegVar("originScale", get_originScale, set_originScale);
		L.RegVar("originAlpha", get_originAlpha, set_originAlpha);
		L.RegVar("originOffset", get_originOffset, set_originOffset);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua under ahead-of-time
	/// compilation. The returned int is the number of results left on the Lua stack, 0 here because
	/// Start returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			// Exactly one slot is allowed, the receiver. A colon call obj:Start() supplies it,
			// while obj.Start() leaves the count at 0 and raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 holds an object of another type, so Start
			// is only reached on a HelpTipOnceDialog.
			HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, and its value is returned
			// so the callback leaves through Lua's error path.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetContent(System.IntPtr L)
	{
		try
		{
            // The slot count includes the receiver, and the branches below pick an overload from
            // it. For example, obj:SetContent("t", "x") gives 3, and adding a fourth argument
            // gives 4.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// With three slots, both texts are read as strings and the two-argument overload
				// declared on HelpTipOnceDialog is called.
				HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.SetContent(arg0, arg1);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<ConfirmStyle>(L, 4))
			{
				// A count of 4 is resolved by testing the type of slot 4 without raising.
				// ConfirmStyle is tested first, so a value passing both tests goes here and never
				// reaches the Transform branch.
				HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// ToObject suffices because CheckTypes already accepted slot 4. The cast to
				// AutoDialog on the next line selects the base overload that takes a ConfirmStyle.
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.ToObject(L, 4);
				((AutoDialog)obj).SetContent(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform>(L, 4))
			{
				// A Transform in slot 4 selects the three-argument overload called on
				// HelpTipOnceDialog itself, without the base cast.
				HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				UnityEngine.Transform arg2 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 4);
				obj.SetContent(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other slot count, or a slot 4 matching neither type, ends here. For example,
				// obj:SetContent("t") has 2 slots and raises this message.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: HelpTipOnceDialog.SetContent");
			}
		}
		catch (System.Exception e)
		{
			// Errors thrown inside the chosen overload also land here, as do conversion failures
			// from CheckString on slots 2 and 3.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDialogClosed(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
			// Lua can invoke OnDialogClosed at any moment through this binding, and nothing here
			// checks whether the dialog has actually closed.
			obj.OnDialogClosed();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DoFlashAnimation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
			// No state is consulted before forwarding, so each script call reaches
			// DoFlashAnimation again, however often it is made.
			obj.DoFlashAnimation();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitCloseAnimation(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
			// This binding neither reads nor sets closeAnimationInited. That flag is exposed
			// separately below and stays independent of this call.
			obj.InitCloseAnimation();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCloseAnimationFinished(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
			// Exposed as a plain call, so a script can run this step directly even if no close
			// tween has played.
			obj.OnCloseAnimationFinished();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CloseButtonOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)LuaInterface.ToLua.CheckObject<HelpTipOnceDialog>(L, 1);
			// Scripts can call CloseButtonOnClick directly through this binding, with no UI event
			// involved.
			obj.CloseButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua passes both operands of == to __eq, so exactly two slots are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are read as UnityEngine.Object without a type check. A nil operand
			// becomes null, and a value that is not a UnityEngine.Object makes the cast throw,
			// which the catch reports as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a dialog whose native object has
			// been destroyed compares equal to null.
			bool o = arg0 == arg1;
			// The boolean is the single result, hence the return of 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rootTransform(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever slot 1 held, or null if
		// nothing was read, into the error report.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check. A nil receiver gives null, so reading
			// the field throws and the catch reports it under the rootTransform message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UnityEngine.Transform ret = obj.rootTransform;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rootTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contentObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UnityEngine.GameObject ret = obj.contentObject;
			// contentObject is pushed with PushSealed, while the component fields use Push.
			// GameObject is a sealed class.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_xiaochanSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// The field is pushed as it stands, with no check that it was ever assigned.
			UISprite ret = obj.xiaochanSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index xiaochanSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// Same shape as the other component getters, except that the error message names
			// flashSprite so a failure points at this field.
			UISprite ret = obj.flashSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index flashSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contentPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UIPanel ret = obj.contentPanel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentPanel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scaleTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// A HOTween Tweener is a plain C# class rather than a Unity object, so it is pushed
			// through PushObject instead of Push.
			Holoville.HOTween.Tweener ret = obj.scaleTween;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_positionTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			Holoville.HOTween.Tweener ret = obj.positionTween;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index positionTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_alphaTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			Holoville.HOTween.Tweener ret = obj.alphaTween;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			Holoville.HOTween.Tweener ret = obj.flashTween;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index flashTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contentTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			Holoville.HOTween.Tweener ret = obj.contentTween;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// mTransform and rootTransform are separate fields here. This binding keeps no link
			// between them, and setting one leaves the other alone.
			UnityEngine.Transform ret = obj.mTransform;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_closeAnimationInited(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// The flag is pushed as a real Lua boolean, so scripts can test it directly in an if.
			bool ret = obj.closeAnimationInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index closeAnimationInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_originPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// Vector3 is a struct, so ret is a copy. Editing the value Lua receives leaves the
			// dialog's field unchanged until it is assigned back through set_originPosition.
			UnityEngine.Vector3 ret = obj.originPosition;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_originScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// This is also a copy. In Lua, obj.originScale.x = 2 changes only the returned vector,
			// so a script must read the vector, modify it and assign the whole value back.
			UnityEngine.Vector3 ret = obj.originScale;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_originAlpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			float ret = obj.originAlpha;
			// The float widens to a Lua number, which is a double. For example, 0.1f arrives as
			// about 0.100000001490116 rather than 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originAlpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_originOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// The Vector2 field is likewise copied out, so only the setter can change it.
			UnityEngine.Vector2 ret = obj.originOffset;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originOffset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rootTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			// As in the getters, the receiver is read without a type check. A nil receiver makes
			// the assignment below throw, and the error is reported under this field's message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// CheckObject raises a Lua error when slot 2 holds another type. The assignment is
			// then never reached, so the field keeps its old value.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.rootTransform = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rootTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_contentObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// GameObject is checked through the non-generic CheckObject with an explicit Type,
			// unlike the generic form the other object setters use. A wrong type still raises
			// before the assignment.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.contentObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_xiaochanSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			// Only the stored reference changes. The sprite it previously held is left untouched
			// by this binding.
			obj.xiaochanSprite = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index xiaochanSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.flashSprite = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index flashSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_contentPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UIPanel arg0 = (UIPanel)LuaInterface.ToLua.CheckObject<UIPanel>(L, 2);
			obj.contentPanel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentPanel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scaleTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// Assigning a Tweener only swaps the stored reference. This setter does not stop, kill
			// or otherwise touch the tween it replaces.
			Holoville.HOTween.Tweener arg0 = (Holoville.HOTween.Tweener)LuaInterface.ToLua.CheckObject<Holoville.HOTween.Tweener>(L, 2);
			obj.scaleTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_positionTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			Holoville.HOTween.Tweener arg0 = (Holoville.HOTween.Tweener)LuaInterface.ToLua.CheckObject<Holoville.HOTween.Tweener>(L, 2);
			obj.positionTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index positionTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_alphaTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			Holoville.HOTween.Tweener arg0 = (Holoville.HOTween.Tweener)LuaInterface.ToLua.CheckObject<Holoville.HOTween.Tweener>(L, 2);
			obj.alphaTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			Holoville.HOTween.Tweener arg0 = (Holoville.HOTween.Tweener)LuaInterface.ToLua.CheckObject<Holoville.HOTween.Tweener>(L, 2);
			obj.flashTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index flashTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_contentTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			Holoville.HOTween.Tweener arg0 = (Holoville.HOTween.Tweener)LuaInterface.ToLua.CheckObject<Holoville.HOTween.Tweener>(L, 2);
			// Like the other tween setters, it stores whatever Tweener slot 2 passes the type
			// check, with no check that the new tween is running.
			obj.contentTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.mTransform = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTransform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_closeAnimationInited(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// luaL_checkboolean expects a Lua boolean in slot 2 and raises an error for other
			// values rather than converting them by truthiness.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Setting the flag from Lua does not run InitCloseAnimation. The two are bound
			// separately and this setter only writes the field.
			obj.closeAnimationInited = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index closeAnimationInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_originPosition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// ToVector3 converts the Lua vector in slot 2 into a struct. The field then holds its
			// own copy, so later edits to the Lua value do not reach it.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.originPosition = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_originScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			// The scale is stored exactly as given, with no check on its components, so zero or
			// negative values are accepted.
			obj.originScale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_originAlpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			// luaL_checknumber yields a double, and the cast narrows it to float. No range check
			// follows, so a value such as 1.5 or -1 is stored as given.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.originAlpha = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originAlpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_originOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HelpTipOnceDialog obj = (HelpTipOnceDialog)o;
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			// The whole Vector2 is replaced in one assignment. Scripts cannot change a single
			// component of the field in place through this binding.
			obj.originOffset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index originOffset on a nil value");
		}
	}
}
