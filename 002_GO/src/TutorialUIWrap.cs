/*
 * Binds the TutorialUI component to Lua through tolua so tutorial scripts can drive the overlay.
 * Register runs once while the Lua state is being set up. It declares TutorialUI as a Lua class
 * derived from MonoBehaviour and maps each Lua-visible name to a static callback here. Every
 * callback follows the same protocol: the TutorialUI instance sits at Lua stack index 1, any
 * further argument at index 2, and the integer returned is the number of values pushed back to
 * Lua. Any C# exception is turned into a Lua error instead of escaping into native code. The two
 * step methods that return IEnumerator hand that enumerator back to the script rather than running
 * it.
 */
using System;
using LuaInterface;

/// <summary>
/// Static glue only: it holds no state, and every call reads its target object fresh from the Lua
/// stack, so one registration serves every TutorialUI instance.
/// </summary>
public class TutorialUIWrap
{
	/// <summary>
	/// Must run between the state's module setup and any script that touches TutorialUI; until it
	/// runs, the names below do not exist in Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua lookups of names not registered below
		// fall through to the inherited Unity members, such as gameObject or enabled.
		L.BeginClass(typeof(TutorialUI), typeof(UnityEngine.MonoBehaviour), "TutorialUI");
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Init", Init);
		L.RegFunction("RegisterIndicator", RegisterIndicator);
		L.RegFunction("StartTutorial", StartTutorial);
		L.RegFunction("HideCurrentStep", HideCurrentStep);
		L.RegFunction("ShowCurrentStep", ShowCurrentStep);
		L.RegFunction("DelayShowCurrentStep", DelayShowCurrentStep);
		L.RegFunction("DoShowCurrentStep", DoShowCurrentStep);
		L.RegFunction("TutorialDialogOnClick", TutorialDialogOnClick);
		L.RegFunction("GameStroyDisplayFinish", GameStroyDisplayFinish);
		L.RegFunction("SkipFirstStep", SkipFirstStep);
		L.RegFunction("DoNextStep", DoNextStep);
		L.RegFunction("HandleTutorialBeforeIndexChanged", HandleTutorialBeforeIndexChanged);
		L.RegFunction("HandleTutorialAfterIndexChanged", HandleTutorialAfterIndexChanged);
		// Equality goes through the __eq metamethod so two Lua handles are compared by Unity's
		// overloaded object ==, not by Lua userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Constants are registered as doubles because Lua numbers are doubles; scripts compare
		// step action codes against these names instead of repeating the literals.
		L.RegConstant("ACTION_INDEX_UNLOCK_HOMEBUTTON", 1.0);
		L.RegConstant("ACTION_INDEX_PLAY_SOUND", 2.0);
		L.RegConstant("ACTION_ENABLE_DIALOG_COLLIDER", 3.0);
		L.RegConstant("ACTION_DELAY_SHOW", 4.0);
		L.RegConstant("ACTION_BLOCK_FULLSCREEN", 5.0);
		// Each RegVar pairs a getter and a setter, so reading or assigning obj.backgroundMask in
		// Lua runs the matching static function with the instance at index 1.
		L.RegVar("backgroundMask", get_backgroundMask, set_backgroundMask);
		L.RegVar("backgroundCollider", get_backgroundCollider, set_backgroundCollider);
		L.RegVar("tutorialDialog", get_tutorialDialog, set_tutorialDialog);
		L.RegVar("tutorialDialogBoxCollider", get_tutorialDialogBoxCollider, set_tutorialDialogBoxCollider);
		L.RegVar("dialogMenuBGSprite", get_dialogMenuBGSprite, set_dialogMenuBGSprite);
		L.RegVar("speakerSprite", get_speakerSprite, set_speakerSprite);
		L.RegVar("speakerTexture", get_speakerTexture, set_speakerTexture);
		L.RegVar("speakLabel", get_speakLabel, set_speakLabel);
		L.RegVar("speakerLabel", get_speakerLabel, set_speakerLabel);
		L.RegVar("positionAdjust", get_positionAdjust, set_positionAdjust);
		L.RegVar("indicatorDict", get_indicatorDict, set_indicatorDict);
		// These two are registered like the fields above, but on the C# side they are properties
		// whose accessors run on every Lua read or write.
		L.RegVar("BackgroundMaskVisible", get_BackgroundMaskVisible, set_BackgroundMaskVisible);
		L.RegVar("BackgroundColliderEnabled", get_BackgroundColliderEnabled, set_BackgroundColliderEnabled);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// platforms need before it can be called from the Lua C library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only self is expected, so scripts must use colon syntax, obj:Start(); a dot call or
			// an extra argument fails the count check and raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects anything at index 1 that is not a TutorialUI, so a wrong
			// receiver becomes a script error instead of an invalid cast deeper in.
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.Start();
			// Zero means nothing is returned to Lua; the call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			// Re-raises the C# exception as a Lua error in the calling script, so a failure inside
			// TutorialUI surfaces there with its message.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterIndicator(IntPtr L)
	{
		try
		{
			// Two slots: self at 1 and the indicator at 2; passing nil or any other type for the
			// indicator fails the type check at index 2.
			ToLua.CheckArgsCount(L, 2);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			TutorialIndicator arg0 = (TutorialIndicator)ToLua.CheckObject<TutorialIndicator>(L, 2);
			obj.RegisterIndicator(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartTutorial(IntPtr L)
	{
		try
		{
			// Same self-only wrapper shape as Start; the tutorial flow itself lives entirely in
			// TutorialUI.StartTutorial.
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.StartTutorial();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideCurrentStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.HideCurrentStep();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowCurrentStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.ShowCurrentStep();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DelayShowCurrentStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			// The wrapper does not start a coroutine; it only returns the enumerator, so nothing
			// after the method's first yield happens unless the script drives or schedules it.
			System.Collections.IEnumerator o = obj.DelayShowCurrentStep();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoShowCurrentStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			// Unlike DelayShowCurrentStep, this one returns void, so the wrapper pushes nothing
			// and returns 0.
			obj.DoShowCurrentStep();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TutorialDialogOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			// Lets scripts trigger the dialog click path directly, for example from their own
			// input handling, with the same effect as the C# handler.
			obj.TutorialDialogOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameStroyDisplayFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.GameStroyDisplayFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SkipFirstStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.SkipFirstStep();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoNextStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			// Same shape as DelayShowCurrentStep: the step advance is returned as an enumerator
			// for the script to run, not performed here.
			System.Collections.IEnumerator o = obj.DoNextStep();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HandleTutorialBeforeIndexChanged(IntPtr L)
	{
		try
		{
			// The before and after index-change handlers are exposed as separate calls; the
			// wrapper enforces no order between them, so a script calling both must order them
			// itself.
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.HandleTutorialBeforeIndexChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HandleTutorialAfterIndexChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TutorialUI obj = (TutorialUI)ToLua.CheckObject<TutorialUI>(L, 1);
			obj.HandleTutorialAfterIndexChanged();
			return 0;
		}
		catch (Exception e)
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
			// ToObject does no type check, so a non-Unity value in either slot fails the cast and
			// is reported as a Lua error by the catch below.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == overload compares the underlying engine objects, so two Lua handles that
			// refer to the same component give true.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backgroundMask(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was found at index 1 to
		// toluaL_exception, which uses it to tell a nil receiver from a failure inside the
		// property.
		object o = null;

		try
		{
			// Getters are reached by field access with the instance already at index 1, so there
			// is no argument count check; a nil receiver makes the cast or member access throw.
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UnityEngine.GameObject ret = obj.backgroundMask;
			// PushSealed suits GameObject, a sealed type: the pushed value can only ever be that
			// exact class, so no runtime type lookup is needed.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backgroundCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UnityEngine.GameObject ret = obj.backgroundCollider;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tutorialDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UnityEngine.GameObject ret = obj.tutorialDialog;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tutorialDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tutorialDialogBoxCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// BoxCollider2D is also sealed, so it takes the same PushSealed path as the GameObject
			// fields.
			UnityEngine.BoxCollider2D ret = obj.tutorialDialogBoxCollider;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tutorialDialogBoxCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dialogMenuBGSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UISprite ret = obj.dialogMenuBGSprite;
			// UISprite is not sealed, so plain Push is used, which lets the value reach Lua typed
			// by its actual runtime class.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dialogMenuBGSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speakerSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UISprite ret = obj.speakerSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speakerSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speakerTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UITexture ret = obj.speakerTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speakerTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speakLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UILabel ret = obj.speakLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speakLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speakerLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UILabel ret = obj.speakerLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speakerLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_positionAdjust(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// A Transform is handed to Lua like any other component reference; the getter itself
			// does no positioning.
			UnityEngine.Transform ret = obj.positionAdjust;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index positionAdjust on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indicatorDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// Keys are ints and values are TutorialIndicator components; a Lua script indexes this
			// dictionary through its tolua wrapper, not as a Lua table.
			System.Collections.Generic.Dictionary<int, TutorialIndicator> ret = obj.indicatorDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index indicatorDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackgroundMaskVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			bool ret = obj.BackgroundMaskVisible;
			// The C# bool becomes a native Lua boolean, so scripts can test it directly in if
			// statements.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackgroundMaskVisible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackgroundColliderEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// Reading this runs the C# property getter, so the value reflects the component's
			// current state at the moment of the read.
			bool ret = obj.BackgroundColliderEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackgroundColliderEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backgroundMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// The new value sits at index 2; CheckObject with an explicit type raises a Lua error
			// when a script assigns something other than a GameObject.
			obj.backgroundMask = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backgroundCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			obj.backgroundCollider = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tutorialDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			obj.tutorialDialog = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tutorialDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tutorialDialogBoxCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// Only a BoxCollider2D is accepted here; a 3D BoxCollider or a plain GameObject is
			// rejected at index 2.
			obj.tutorialDialogBoxCollider = (UnityEngine.BoxCollider2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.BoxCollider2D));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tutorialDialogBoxCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dialogMenuBGSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// The generic CheckObject form does the same index 2 type check as the typed form used
			// above, before the assignment on the next line.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.dialogMenuBGSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dialogMenuBGSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speakerSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.speakerSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speakerSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speakerTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UITexture arg0 = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			obj.speakerTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speakerTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speakLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.speakLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speakLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speakerLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.speakerLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speakerLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_positionAdjust(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// A script can swap in any Transform here; the wrapper only checks its type, not
			// whether it belongs to the overlay.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.positionAdjust = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index positionAdjust on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_indicatorDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// Assignment replaces the whole dictionary reference on the instance; entries held in
			// the previous dictionary are not carried over.
			obj.indicatorDict = (System.Collections.Generic.Dictionary<int, TutorialIndicator>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, TutorialIndicator>));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index indicatorDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BackgroundMaskVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			// luaL_checkboolean requires a real Lua boolean, so assigning nil, 0 or a string
			// raises an error instead of being coerced by Lua truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.BackgroundMaskVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackgroundMaskVisible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BackgroundColliderEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TutorialUI obj = (TutorialUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The value is handed straight to the property setter; the wrapper adds no extra check
			// beyond the boolean type.
			obj.BackgroundColliderEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackgroundColliderEnabled on a nil value");
		}
	}
}
