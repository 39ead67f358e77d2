/// <summary>
/// Exposes UIButtonEx to ToLua scripts: Register declares the class against a LuaState with
/// UIButtonColorEx as its base, then adds SetState, Unity-aware equality, string conversion and
/// sixteen readable and writable properties. Every registered callback is a static native entry
/// point that reads its arguments from the Lua stack, acts on the button, pushes any result and
/// returns how many values it pushed. Instance accessors find the button at stack index 1 and, for
/// setters, the new value at index 2; only current works on static state. Every exception is caught
/// and turned into a Lua error, so none unwinds through the Lua runtime.
/// </summary>
public class UIButtonExWrap
{
	public UIButtonExWrap()
	{
	}

	/// <summary>
	/// Must run against a LuaState before scripts use UIButtonEx; BeginClass and EndClass bracket
	/// the registrations, so any new member has to be registered between them.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming UIButtonColorEx as the base lets lookups for names not registered here fall
		// through to the base class binding, so inherited members need no entries in this list.
		L.BeginClass(typeof(UIButtonEx), typeof(UIButtonColorEx), "UIButtonEx");
		L.RegFunction("SetState", (LuaInterface.LuaCSFunction)UIButtonExWrap.SetState);
		// Lua calls the __eq metamethod for ==, so comparing two buttons from script uses Unity
		// object equality rather than raw userdata identity.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)UIButtonExWrap.op_Equality);
		// tostring(button) goes through ToLua's shared converter rather than a method of this
		// wrapper.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// current is registered like the instance properties, but its accessors never read an
		// instance from the stack and work on the static UIButtonEx.current.
		L.RegVar("current", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_current, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_current);
		// Each RegVar pairs the Lua field name with a getter and a setter; a name left out here is
		// not reachable from script unless the base binding has it.
		L.RegVar("dragHighlight", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_dragHighlight, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_dragHighlight);
		L.RegVar("hoverSprite", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_hoverSprite, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_hoverSprite);
		L.RegVar("pressedSprite", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_pressedSprite, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_pressedSprite);
		L.RegVar("disabledSprite", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_disabledSprite, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_disabledSprite);
		L.RegVar("hoverSprite2D", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_hoverSprite2D, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_hoverSprite2D);
		L.RegVar("pressedSprite2D", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_pressedSprite2D, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_pressedSprite2D);
		L.RegVar("disabledSprite2D", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_disabledSprite2D, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_disabledSprite2D);
		L.RegVar("pixelSnap", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_pixelSnap, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_pixelSnap);
		L.RegVar("scaleTween", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_scaleTween, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_scaleTween);
		L.RegVar("target", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_target, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_target);
		L.RegVar("scaleTweenDuration", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_scaleTweenDuration, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_scaleTweenDuration);
		L.RegVar("onClick", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_onClick, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_onClick);
		L.RegVar("isEnabled", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_isEnabled, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_isEnabled);
		L.RegVar("normalSprite", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_normalSprite, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_normalSprite);
		L.RegVar("normalSprite2D", (LuaInterface.LuaCSFunction)UIButtonExWrap.get_normalSprite2D, (LuaInterface.LuaCSFunction)UIButtonExWrap.set_normalSprite2D);
		// EndClass closes the class opened by BeginClass, matching it one to one.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT builds hand this static method to native Lua as a function pointer;
	/// every callback in this class carries it for that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetState(System.IntPtr L)
	{
		int result;
		try
		{
			// A colon call button:SetState(state, immediate) places the button at index 1, so
			// exactly three stack values are required and any other count raises a Lua error
			// before the button is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UIButtonEx uIButtonEx = (UIButtonEx)LuaInterface.ToLua.CheckObject<UIButtonEx>(L, 1);
			// The state must arrive as a UIButtonColorEx.State value pushed from C#; CheckObject
			// raises a Lua error for anything of another type.
			UIButtonColorEx.State state = (UIButtonColorEx.State)LuaInterface.ToLua.CheckObject(L, 2, typeof(UIButtonColorEx.State));
			bool immediate = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// All three arguments are checked before this line, so a rejected argument means
			// SetState is never called.
			uIButtonEx.SetState(state, immediate);
			// Zero results: the Lua call returns nothing.
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error; its return value is
			// handed back as the callback result, so no managed exception escapes to native code.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Lua passes both operands of ==, so exactly two values are expected.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject, unlike the Check calls, accepts nil and yields null; an operand that is
			// not a UnityEngine.Object fails this cast and is reported through the catch below.
			UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// With both operands typed UnityEngine.Object this is Unity's overloaded ==: two
			// references to the same button give true, and a destroyed object compares equal to
			// null.
			bool b = left == right;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One boolean result is left on the stack.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_current(System.IntPtr L)
	{
		int result;
		try
		{
			// The cast selects ToLua's Push overload for Unity objects; no stack argument is read
			// because the value is static.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)UIButtonEx.current);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dragHighlight(System.IntPtr L)
	{
		// o is declared outside the try so the catch can hand the instance, possibly null, to
		// toluaL_exception along with a message naming the member.
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Casting null succeeds, so a nil instance only fails on the property read below, and
			// that exception is what the catch reports.
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			bool dragHighlight = uIButtonEx.dragHighlight;
			LuaInterface.LuaDLL.lua_pushboolean(L, dragHighlight);
			// Every getter returns 1: one value pushed.
			result = 1;
		}
		catch (System.Exception e)
		{
			// The instance and a member-specific message go with the exception so the Lua error
			// can say which field was being indexed.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dragHighlight on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hoverSprite(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			string hoverSprite = uIButtonEx.hoverSprite;
			// lua_pushstring hands Lua its own copy of the text, so later changes to the C# field
			// do not alter a string already returned to script.
			LuaInterface.LuaDLL.lua_pushstring(L, hoverSprite);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hoverSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pressedSprite(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			string pressedSprite = uIButtonEx.pressedSprite;
			LuaInterface.LuaDLL.lua_pushstring(L, pressedSprite);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_disabledSprite(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			string disabledSprite = uIButtonEx.disabledSprite;
			LuaInterface.LuaDLL.lua_pushstring(L, disabledSprite);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index disabledSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hoverSprite2D(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UnityEngine.Sprite hoverSprite2D = uIButtonEx.hoverSprite2D;
			// Sprite is a sealed class, so its runtime type always equals the static type and
			// PushSealed needs no check for a more derived type.
			LuaInterface.ToLua.PushSealed<UnityEngine.Sprite>(L, hoverSprite2D);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hoverSprite2D on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pressedSprite2D(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UnityEngine.Sprite pressedSprite2D = uIButtonEx.pressedSprite2D;
			LuaInterface.ToLua.PushSealed<UnityEngine.Sprite>(L, pressedSprite2D);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedSprite2D on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_disabledSprite2D(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UnityEngine.Sprite disabledSprite2D = uIButtonEx.disabledSprite2D;
			LuaInterface.ToLua.PushSealed<UnityEngine.Sprite>(L, disabledSprite2D);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index disabledSprite2D on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pixelSnap(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			bool pixelSnap = uIButtonEx.pixelSnap;
			LuaInterface.LuaDLL.lua_pushboolean(L, pixelSnap);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelSnap on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scaleTween(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			bool scaleTween = uIButtonEx.scaleTween;
			LuaInterface.LuaDLL.lua_pushboolean(L, scaleTween);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTween on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_target(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// Vector3 is a struct, so Lua receives a copy; changing its fields in script does not
			// move the button's target until the vector is assigned back through set_target.
			UnityEngine.Vector3 target = uIButtonEx.target;
			LuaInterface.ToLua.Push(L, target);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scaleTweenDuration(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			float scaleTweenDuration = uIButtonEx.scaleTweenDuration;
			// The float widens to double exactly, so a duration of 0.2f reaches Lua as
			// 0.20000000298023224, not 0.2.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)scaleTweenDuration);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTweenDuration on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onClick(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			System.Collections.Generic.List<EventDelegate> onClick = uIButtonEx.onClick;
			// The list object the member returns is pushed as a reference, not a copy made here,
			// so adding or removing delegates from Lua changes that same list.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<EventDelegate>>(L, onClick);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isEnabled(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			bool isEnabled = uIButtonEx.isEnabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, isEnabled);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnabled on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_normalSprite(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			string normalSprite = uIButtonEx.normalSprite;
			LuaInterface.LuaDLL.lua_pushstring(L, normalSprite);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index normalSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_normalSprite2D(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UnityEngine.Sprite normalSprite2D = uIButtonEx.normalSprite2D;
			LuaInterface.ToLua.PushSealed<UnityEngine.Sprite>(L, normalSprite2D);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index normalSprite2D on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_current(System.IntPtr L)
	{
		int result;
		try
		{
			// For this static setter the new value sits at index 2; CheckObject<UIButtonEx> raises
			// a Lua error for a value of another type before current is changed.
			UIButtonEx current = (UIButtonEx)LuaInterface.ToLua.CheckObject<UIButtonEx>(L, 2);
			UIButtonEx.current = current;
			// Setters return 0: nothing is pushed back.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dragHighlight(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// Index 1 holds the button and index 2 the new value; reading the value before
			// assigning means a rejected value leaves the property unchanged.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// luaL_checkboolean raises a Lua error unless index 2 holds a boolean.
			bool dragHighlight = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIButtonEx.dragHighlight = dragHighlight;
			result = 0;
		}
		catch (System.Exception e)
		{
			// The same message as the getter, so read and write failures on a nil button look
			// alike.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dragHighlight on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hoverSprite(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// CheckString raises a Lua error when index 2 cannot be read as a string, before the
			// sprite name is replaced.
			string hoverSprite = LuaInterface.ToLua.CheckString(L, 2);
			uIButtonEx.hoverSprite = hoverSprite;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hoverSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pressedSprite(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			string pressedSprite = LuaInterface.ToLua.CheckString(L, 2);
			uIButtonEx.pressedSprite = pressedSprite;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_disabledSprite(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			string disabledSprite = LuaInterface.ToLua.CheckString(L, 2);
			uIButtonEx.disabledSprite = disabledSprite;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index disabledSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hoverSprite2D(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// The new sprite must be a UnityEngine.Sprite; any other type raises a Lua error and
			// the old sprite stays assigned.
			UnityEngine.Sprite hoverSprite2D = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			uIButtonEx.hoverSprite2D = hoverSprite2D;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hoverSprite2D on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pressedSprite2D(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UnityEngine.Sprite pressedSprite2D = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			uIButtonEx.pressedSprite2D = pressedSprite2D;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedSprite2D on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_disabledSprite2D(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			UnityEngine.Sprite disabledSprite2D = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			uIButtonEx.disabledSprite2D = disabledSprite2D;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index disabledSprite2D on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pixelSnap(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// A boolean is required here too; the pixelSnap flag is only assigned after the check
			// passes.
			bool pixelSnap = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIButtonEx.pixelSnap = pixelSnap;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelSnap on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scaleTween(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// scaleTween is a plain flag; the check before assignment keeps a wrong type from
			// reaching the button.
			bool scaleTween = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIButtonEx.scaleTween = scaleTween;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTween on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_target(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// ToVector3 converts index 2 into a struct copy, so later edits to the Lua-side vector
			// do not reach the button without another assignment.
			UnityEngine.Vector3 target = LuaInterface.ToLua.ToVector3(L, 2);
			uIButtonEx.target = target;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scaleTweenDuration(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// Lua numbers are doubles and the cast narrows to float: 0.1 becomes the nearest
			// float, about 0.1000000015, and a value beyond float range such as 1e40 becomes
			// infinity.
			float scaleTweenDuration = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Durations written from Lua are stored as float, so reading one back can differ
			// slightly from the number written, e.g. 0.1 returns as 0.10000000149011612.
			uIButtonEx.scaleTweenDuration = scaleTweenDuration;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleTweenDuration on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onClick(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// CheckObject requires a List<EventDelegate>; anything else raises a Lua error before
			// the handlers are touched.
			System.Collections.Generic.List<EventDelegate> onClick = (System.Collections.Generic.List<EventDelegate>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EventDelegate>));
			uIButtonEx.onClick = onClick;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isEnabled(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// isEnabled takes a strict boolean; the assignment runs only after luaL_checkboolean
			// accepts index 2.
			bool isEnabled = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIButtonEx.isEnabled = isEnabled;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnabled on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_normalSprite(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// Like the other sprite-name setters, a failed CheckString leaves normalSprite
			// unchanged.
			string normalSprite = LuaInterface.ToLua.CheckString(L, 2);
			uIButtonEx.normalSprite = normalSprite;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index normalSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_normalSprite2D(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIButtonEx uIButtonEx = (UIButtonEx)o;
			// Setting normalSprite2D follows the same Sprite type check as the hover, pressed and
			// disabled variants.
			UnityEngine.Sprite normalSprite2D = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			uIButtonEx.normalSprite2D = normalSprite2D;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index normalSprite2D on a nil value");
		}
		return result;
	}
}
