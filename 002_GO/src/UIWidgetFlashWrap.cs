/// <summary>
/// Exposes the UIWidgetFlash component to Lua. Register fills a class table that maps Lua method
/// names, property names and an EndCallBack constructor onto the static callbacks below. Each
/// callback reads its inputs from the Lua stack, with the component in slot 1 and any value in slot
/// 2 or later. It then calls or touches the component, pushes any results and returns how many it
/// pushed. No .NET exception reaches Lua; each is caught and turned into a Lua error. The wrapper
/// keeps no state of its own, so all data lives on the component instance that Lua passes in.
/// </summary>
public class UIWidgetFlashWrap
{
	/// <summary>
	/// Must run once against a LuaState before any script touches UIWidgetFlash. Every registration
	/// between BeginClass and EndClass lands in the UIWidgetFlash class table, and MonoBehaviour is
	/// named as the base type so inherited members resolve through that type's bindings.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIWidgetFlash), typeof(UnityEngine.MonoBehaviour), "UIWidgetFlash");
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.Start));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.Update));
		L.RegFunction("Initialize", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.Initialize));
		L.RegFunction("StartTweenWidgetFlash", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.StartTweenWidgetFlash));
		L.RegFunction("SetAlphaRecursively", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.SetAlphaRecursively));
		L.RegFunction("UIWidgetFlashTweenUpdate", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.UIWidgetFlashTweenUpdate));
		// __eq is the Lua metamethod behind ==, and __tostring sends tostring() through ToLua's
		// shared formatter instead of a wrapper of its own.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("endCallBack", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_endCallBack), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_endCallBack));
		L.RegVar("flashType", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_flashType), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_flashType));
		L.RegVar("easeType", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_easeType), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_easeType));
		L.RegVar("flashEnabled", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_flashEnabled), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_flashEnabled));
		L.RegVar("flashInterval", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_flashInterval), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_flashInterval));
		L.RegVar("flashTimes", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_flashTimes), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_flashTimes));
		L.RegVar("InitialAlpha", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_InitialAlpha), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_InitialAlpha));
		L.RegVar("maxAlpha", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_maxAlpha), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_maxAlpha));
		L.RegVar("useRealTime", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_useRealTime), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_useRealTime));
		L.RegVar("endAction", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_endAction), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_endAction));
		L.RegVar("tweenValue", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_tweenValue), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_tweenValue));
		L.RegVar("flashDisabled", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_flashDisabled), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_flashDisabled));
		L.RegVar("flashTimer", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_flashTimer), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_flashTimer));
		L.RegVar("flashTimesCounter", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_flashTimesCounter), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_flashTimesCounter));
		L.RegVar("currentAlpha", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.get_currentAlpha), new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.set_currentAlpha));
		// Registered as a function rather than a variable, so Lua calls
		// UIWidgetFlash.EndCallBack(fn) to wrap a Lua function as the C# delegate type before
		// storing it in endCallBack.
		L.RegFunction("EndCallBack", new LuaInterface.LuaCSFunction(UIWidgetFlashWrap.UIWidgetFlash_EndCallBack));
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks the static method as a native-callable entry point, which ahead-of-time
	/// builds need before Lua can call back into managed code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		int result;
		try
		{
			// Lua calls this as flash:Start(). Exactly one argument, the component itself, must be
			// on the stack; any other count raises a Lua error before Start runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)LuaInterface.ToLua.CheckObject<UIWidgetFlash>(L, 1);
			uIWidgetFlash.Start();
			// A return of 0 tells Lua this call yields no values.
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the .NET exception into a Lua error carrying its message. The
			// value it returns is handed back as the callback's result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)LuaInterface.ToLua.CheckObject<UIWidgetFlash>(L, 1);
			// This runs the component's Update once, on demand. It is an extra call on top of the
			// ones Unity makes each frame, not a replacement for them.
			uIWidgetFlash.Update();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Initialize(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<UIWidgetFlash> raises a Lua error if slot 1 holds anything other than a
			// UIWidgetFlash, so Initialize never runs on the wrong type.
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)LuaInterface.ToLua.CheckObject<UIWidgetFlash>(L, 1);
			uIWidgetFlash.Initialize();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StartTweenWidgetFlash(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)LuaInterface.ToLua.CheckObject<UIWidgetFlash>(L, 1);
			// Lua starts the flash through this entry point. It takes no parameters beyond the
			// component, so all settings must be assigned through the variables before the call.
			uIWidgetFlash.StartTweenWidgetFlash();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAlphaRecursively(System.IntPtr L)
	{
		int result;
		try
		{
			// Three stack slots are required: the component, the target GameObject and the alpha
			// value. Passing two or four arguments fails here, before anything is read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)LuaInterface.ToLua.CheckObject<UIWidgetFlash>(L, 1);
			// The non-generic CheckObject overload takes the expected type explicitly and raises a
			// Lua error when slot 2 is not a GameObject.
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// luaL_checknumber raises an error for a non-number. Otherwise it returns a double,
			// which is narrowed to float, so 0.3 in Lua arrives as the nearest float.
			float num = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			uIWidgetFlash.SetAlphaRecursively(gameObject, num);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UIWidgetFlashTweenUpdate(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)LuaInterface.ToLua.CheckObject<UIWidgetFlash>(L, 1);
			// Calling this from Lua runs one tween update step on demand, outside whatever
			// schedule the component uses on its own.
			uIWidgetFlash.UIWidgetFlashTweenUpdate();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so if either operand is not a Unity object the cast
			// throws. That exception is caught below and becomes a Lua error rather than a false
			// result.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used instead of reference equality. Two references to the
			// same destroyed object compare equal, and a destroyed object compares equal to a null
			// one.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One boolean is pushed, so 1 is returned and Lua's == receives that value.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_endCallBack(System.IntPtr L)
	{
		// obj is declared outside the try so the catch block gets whatever slot 1 held. It is null
		// when the receiver was nil, and that case is paired with a message naming the field.
		object obj = null;
		int result;
		try
		{
			// ToObject reads slot 1 without a type check. A wrong type surfaces as a cast failure
			// on the next line, and a nil receiver surfaces as a failure when the member is read;
			// both are caught below.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			UIWidgetFlash.EndCallBack endCallBack = uIWidgetFlash.endCallBack;
			// The stored delegate is pushed through the Delegate overload, so Lua receives a
			// delegate object that it can assign straight back through set_endCallBack.
			LuaInterface.ToLua.Push(L, (System.Delegate)endCallBack);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index endCallBack on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			UIWidgetFlash.FlashType flashType = uIWidgetFlash.flashType;
			// The value is pushed through the Enum overload, so Lua gets an enum object rather
			// than a bare number. This is the same form set_flashType checks for.
			LuaInterface.ToLua.Push(L, (System.Enum)flashType);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashType on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_easeType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			UITweener.Method easeType = uIWidgetFlash.easeType;
			// easeType holds NGUI's UITweener.Method enum and crosses into Lua the same way
			// flashType does.
			LuaInterface.ToLua.Push(L, (System.Enum)easeType);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index easeType on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashEnabled(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			bool flashEnabled = uIWidgetFlash.flashEnabled;
			// The bool is pushed as a real Lua boolean, so a false value tests false in a Lua if
			// statement.
			LuaInterface.LuaDLL.lua_pushboolean(L, flashEnabled);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashEnabled on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashInterval(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			float flashInterval = uIWidgetFlash.flashInterval;
			// A float widens to a Lua number without loss, so a value written through
			// set_flashInterval reads back exactly as it was stored.
			LuaInterface.LuaDLL.lua_pushnumber(L, flashInterval);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashInterval on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashTimes(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			int flashTimes = uIWidgetFlash.flashTimes;
			// lua_pushinteger hands Lua a whole number, which shows any truncation the setter
			// applied: after assigning 2.9, this reads 2.
			LuaInterface.LuaDLL.lua_pushinteger(L, flashTimes);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashTimes on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_InitialAlpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			float initialAlpha = uIWidgetFlash.InitialAlpha;
			// Read and written under the capitalised name InitialAlpha; a lowercase initialAlpha
			// in Lua matches none of these bindings.
			LuaInterface.LuaDLL.lua_pushnumber(L, initialAlpha);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index InitialAlpha on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_maxAlpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			float maxAlpha = uIWidgetFlash.maxAlpha;
			LuaInterface.LuaDLL.lua_pushnumber(L, maxAlpha);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxAlpha on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_useRealTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			bool useRealTime = uIWidgetFlash.useRealTime;
			LuaInterface.LuaDLL.lua_pushboolean(L, useRealTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index useRealTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_endAction(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			UIWidgetFlash.EndAction endAction = uIWidgetFlash.endAction;
			LuaInterface.ToLua.Push(L, (System.Enum)endAction);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index endAction on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tweenValue(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			TweenValue tweenValue = uIWidgetFlash.tweenValue;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects, so Lua
			// receives a reference to the same TweenValue component, not a copy.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)tweenValue);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index tweenValue on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashDisabled(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			bool flashDisabled = uIWidgetFlash.flashDisabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, flashDisabled);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashDisabled on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashTimer(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			float flashTimer = uIWidgetFlash.flashTimer;
			// This returns the timer value as currently stored. It reflects whatever the component
			// or an earlier set_flashTimer call last wrote.
			LuaInterface.LuaDLL.lua_pushnumber(L, flashTimer);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashTimer on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_flashTimesCounter(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			int flashTimesCounter = uIWidgetFlash.flashTimesCounter;
			// Pushed as an integer, matching the truncation set_flashTimesCounter applies on the
			// way in.
			LuaInterface.LuaDLL.lua_pushinteger(L, flashTimesCounter);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashTimesCounter on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_currentAlpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			float currentAlpha = uIWidgetFlash.currentAlpha;
			// currentAlpha goes out as a Lua number. Nothing here ties it to the alpha actually
			// shown; it is just the field's value.
			LuaInterface.LuaDLL.lua_pushnumber(L, currentAlpha);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentAlpha on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_endCallBack(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// CheckDelegate<EndCallBack> converts slot 2 into the component's delegate type. A
			// value that cannot be converted raises a Lua error, and the field keeps its previous
			// value.
			UIWidgetFlash.EndCallBack endCallBack = (UIWidgetFlash.EndCallBack)((object)LuaInterface.ToLua.CheckDelegate<UIWidgetFlash.EndCallBack>(L, 2));
			// Plain assignment replaces any earlier callback rather than adding to it, so only the
			// most recent one assigned from Lua is kept.
			uIWidgetFlash.endCallBack = endCallBack;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index endCallBack on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// CheckObject with the enum type raises a Lua error unless slot 2 holds a FlashType
			// value, such as the one get_flashType pushes.
			UIWidgetFlash.FlashType flashType = (UIWidgetFlash.FlashType)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIWidgetFlash.FlashType));
			uIWidgetFlash.flashType = flashType;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashType on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_easeType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// The same check applies with NGUI's UITweener.Method enum; values of other enum types
			// are rejected.
			UITweener.Method easeType = (UITweener.Method)LuaInterface.ToLua.CheckObject(L, 2, typeof(UITweener.Method));
			uIWidgetFlash.easeType = easeType;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index easeType on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashEnabled(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// luaL_checkboolean raises an error unless slot 2 is an actual boolean. Lua's usual
			// truthiness does not apply, so passing 1 or nil fails.
			bool flashEnabled = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIWidgetFlash.flashEnabled = flashEnabled;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashEnabled on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashInterval(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// The Lua double is narrowed to float with no range check here; zero or a negative
			// interval is stored as given.
			float flashInterval = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIWidgetFlash.flashInterval = flashInterval;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashInterval on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashTimes(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// Casting double to int truncates toward zero, so 3.7 stores 3 and -0.5 stores 0. Lua
			// callers should pass whole numbers to avoid surprises.
			int flashTimes = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIWidgetFlash.flashTimes = flashTimes;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashTimes on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_InitialAlpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// No clamping happens in the binding: 1.5 or -1 is stored as given, and any limit on
			// alpha is left to the component.
			float initialAlpha = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIWidgetFlash.InitialAlpha = initialAlpha;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index InitialAlpha on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_maxAlpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// Like InitialAlpha, maxAlpha is stored unclamped. Whether it stays above the initial
			// value is not enforced here.
			float maxAlpha = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIWidgetFlash.maxAlpha = maxAlpha;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxAlpha on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_useRealTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// Only a true Lua boolean is accepted; a truthy non-boolean such as 1 raises an error
			// instead of enabling the flag.
			bool useRealTime = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIWidgetFlash.useRealTime = useRealTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index useRealTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_endAction(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// The value must be the EndAction enum itself, in the same object form get_endAction
			// returns.
			UIWidgetFlash.EndAction endAction = (UIWidgetFlash.EndAction)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIWidgetFlash.EndAction));
			uIWidgetFlash.endAction = endAction;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index endAction on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tweenValue(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// CheckObject<TweenValue> raises an error if slot 2 is not a TweenValue, so the field
			// never receives a mismatched component.
			TweenValue tweenValue = (TweenValue)LuaInterface.ToLua.CheckObject<TweenValue>(L, 2);
			uIWidgetFlash.tweenValue = tweenValue;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index tweenValue on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashDisabled(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// The flag is written directly and is independent of flashEnabled; setting one does
			// not change the other here.
			bool flashDisabled = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIWidgetFlash.flashDisabled = flashDisabled;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashDisabled on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashTimer(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// The value overwrites the stored timer directly, so a Lua script can rewind or
			// advance it at any point.
			float flashTimer = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIWidgetFlash.flashTimer = flashTimer;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashTimer on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_flashTimesCounter(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// The counter is truncated toward zero in the same way as flashTimes, so 1.99 stores
			// 1.
			int flashTimesCounter = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIWidgetFlash.flashTimesCounter = flashTimesCounter;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index flashTimesCounter on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_currentAlpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UIWidgetFlash uIWidgetFlash = (UIWidgetFlash)obj;
			// The value is written straight to the field, narrowed to float. The binding itself
			// applies no alpha to any widget.
			float currentAlpha = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIWidgetFlash.currentAlpha = currentAlpha;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentAlpha on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UIWidgetFlash_EndCallBack(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed, which decides whether the delegate
			// is bound to a self table.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function; calling with no arguments, or with a non-function
			// first, raises an error here.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			// With exactly one argument, the delegate calls the function with the delegate's own
			// arguments and nothing else.
			if (num == 1)
			{
				System.Delegate d = LuaInterface.DelegateTraits<UIWidgetFlash.EndCallBack>.Create(func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				// With two or more arguments, slot 2 must be a table, and anything after slot 2 is
				// ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// Binding self means UIWidgetFlash.EndCallBack(handler.OnEnd, handler) produces a
				// delegate that calls handler.OnEnd with handler as its first argument. This
				// mirrors Lua's colon-call convention.
				System.Delegate d = LuaInterface.DelegateTraits<UIWidgetFlash.EndCallBack>.Create(func, self);
				LuaInterface.ToLua.Push(L, d);
			}
			// Either branch pushes exactly one delegate, so a single value goes back to Lua.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
