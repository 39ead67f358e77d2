/*
 * Converts script functions into NGUI and System delegates, and checks and pushes those delegate
 * types for the Lua stack. Each factory method takes a LuaFunction, a LuaTable and a flag, and
 * returns a delegate of one fixed type. When the function is null, it returns a stub that does
 * nothing or returns a default value (false, null, 0 or a zero char). Otherwise it builds a
 * per-type wrapper around the function, plus the table when the flag is set, binds the new
 * delegate to the wrapper's Call or CallWithSelf, and stores the delegate's MethodInfo back in the
 * wrapper's method field. Each delegate type also has a Check method, which asks TypeChecker
 * whether the value at a stack position of state L fits that type, and a Push method, which hands
 * a delegate to ToLua.Push. None of these methods reads or writes a field of the class, so they
 * can be called in any order.
 */
using UnityEngine;
using System;

public partial class DelegateFactory
{
	/// <summary>
	/// Chooses one of three paths, in order: a null func gives a stub, a false flag gives a wrapper
	/// bound to Call, and a true flag gives a wrapper that also holds self and is bound to
	/// CallWithSelf.
	/// </summary>
	public UICamera.GetAnyKeyFunc UICamera_GetAnyKeyFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The null test comes first, so self and flag are ignored here:
		// UICamera_GetAnyKeyFunc(null, t, true) still returns the stub that always answers false.
		if (func == null)
		{
			UICamera.GetAnyKeyFunc fn = delegate ()
			{
				return false;
			};
			return fn;
		}
		// With flag false, the one-argument constructor is used, so self is dropped even when it
		// is not null.
		if (!flag)
		{
			DelegateFactory.UICamera_GetAnyKeyFunc_Event event_ = new DelegateFactory.UICamera_GetAnyKeyFunc_Event(func);
			UICamera.GetAnyKeyFunc fn = new UICamera.GetAnyKeyFunc(event_.Call);
			// The wrapper gets its method field only after the delegate exists, because fn.Method
			// is read from the delegate just created. The MethodInfo stored is the one for Call.
			event_.method = fn.Method;
			return fn;
		}
		// With flag true, the wrapper keeps both func and self, and the returned delegate runs
		// CallWithSelf instead of Call.
		DelegateFactory.UICamera_GetAnyKeyFunc_Event event_2 = new DelegateFactory.UICamera_GetAnyKeyFunc_Event(func, self);
		UICamera.GetAnyKeyFunc fn2 = new UICamera.GetAnyKeyFunc(event_2.CallWithSelf);
		// The same back-reference step as the other path, but here it records CallWithSelf as the
		// method.
		event_2.method = fn2.Method;
		return fn2;
	}

	/// <summary>
	/// L is the Lua state pointer and pos a stack index; the answer is whatever CheckDelegateType
	/// reports for the GetAnyKeyFunc type at that slot.
	/// </summary>
	private bool Check_UICamera_GetAnyKeyFunc(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAnyKeyFunc), L, pos);
	}

	/// <summary>
	/// Places o on the stack of state L through ToLua.Push; this method does not test o first.
	/// </summary>
	private void Push_UICamera_GetAnyKeyFunc(IntPtr L, UICamera.GetAnyKeyFunc o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Same three-way choice for a delegate that takes an int; the stub ignores that int and
	/// returns null.
	/// </summary>
	public UICamera.GetMouseDelegate UICamera_GetMouseDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Returns null for every argument, so a caller of the stub always receives null.
			UICamera.GetMouseDelegate fn = delegate (int param0)
			{
				return null;
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_GetMouseDelegate_Event event_ = new DelegateFactory.UICamera_GetMouseDelegate_Event(func);
			UICamera.GetMouseDelegate fn = new UICamera.GetMouseDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		// Example: UICamera_GetMouseDelegate(f, t, true) returns fn2, and invoking fn2(0) runs
		// CallWithSelf(0) on the wrapper that holds f and t.
		DelegateFactory.UICamera_GetMouseDelegate_Event event_2 = new DelegateFactory.UICamera_GetMouseDelegate_Event(func, self);
		UICamera.GetMouseDelegate fn2 = new UICamera.GetMouseDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	/// <summary>
	/// Tests the stack slot against GetMouseDelegate only; a delegate of another UICamera type at
	/// that slot is judged by TypeChecker, not here.
	/// </summary>
	private bool Check_UICamera_GetMouseDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetMouseDelegate), L, pos);
	}

	private void Push_UICamera_GetMouseDelegate(IntPtr L, UICamera.GetMouseDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a delegate taking an int and a bool; with no function given, both arguments are
	/// ignored and the result is null.
	/// </summary>
	public UICamera.GetTouchDelegate UICamera_GetTouchDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.GetTouchDelegate fn = delegate (int param0, bool param1)
			{
				return null;
			};
			return fn;
		}
		if (!flag)
		{
			// The wrapper is created before the delegate, because the delegate constructor needs
			// the instance method event_.Call to bind to.
			DelegateFactory.UICamera_GetTouchDelegate_Event event_ = new DelegateFactory.UICamera_GetTouchDelegate_Event(func);
			UICamera.GetTouchDelegate fn = new UICamera.GetTouchDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_GetTouchDelegate_Event event_2 = new DelegateFactory.UICamera_GetTouchDelegate_Event(func, self);
		UICamera.GetTouchDelegate fn2 = new UICamera.GetTouchDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_GetTouchDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchDelegate), L, pos);
	}

	private void Push_UICamera_GetTouchDelegate(IntPtr L, UICamera.GetTouchDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking an int; the null case returns a body that does nothing, so
	/// invoking it has no effect.
	/// </summary>
	public UICamera.RemoveTouchDelegate UICamera_RemoveTouchDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.RemoveTouchDelegate fn = delegate (int param0)
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_RemoveTouchDelegate_Event event_ = new DelegateFactory.UICamera_RemoveTouchDelegate_Event(func);
			UICamera.RemoveTouchDelegate fn = new UICamera.RemoveTouchDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		// Self is stored in the wrapper here, so every later call through fn2 goes to CallWithSelf
		// on that same wrapper and its self.
		DelegateFactory.UICamera_RemoveTouchDelegate_Event event_2 = new DelegateFactory.UICamera_RemoveTouchDelegate_Event(func, self);
		UICamera.RemoveTouchDelegate fn2 = new UICamera.RemoveTouchDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_RemoveTouchDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.RemoveTouchDelegate), L, pos);
	}

	private void Push_UICamera_RemoveTouchDelegate(IntPtr L, UICamera.RemoveTouchDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a parameterless void delegate; a null func gives an empty body, so invoking the
	/// result without a script function does nothing.
	/// </summary>
	public UICamera.OnScreenResize UICamera_OnScreenResize(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.OnScreenResize fn = delegate ()
			{
			};
			return fn;
		}
		// For the non-self path, the delegate is bound to Call, so the wrapper's method field ends
		// up naming Call.
		if (!flag)
		{
			DelegateFactory.UICamera_OnScreenResize_Event event_ = new DelegateFactory.UICamera_OnScreenResize_Event(func);
			UICamera.OnScreenResize fn = new UICamera.OnScreenResize(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_OnScreenResize_Event event_2 = new DelegateFactory.UICamera_OnScreenResize_Event(func, self);
		UICamera.OnScreenResize fn2 = new UICamera.OnScreenResize(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_OnScreenResize(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnScreenResize), L, pos);
	}

	private void Push_UICamera_OnScreenResize(IntPtr L, UICamera.OnScreenResize o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Same pattern as UICamera_OnScreenResize, for a void, argument-free delegate; only the
	/// delegate type and the wrapper type differ.
	/// </summary>
	public UICamera.OnCustomInput UICamera_OnCustomInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.OnCustomInput fn = delegate ()
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_OnCustomInput_Event event_ = new DelegateFactory.UICamera_OnCustomInput_Event(func);
			UICamera.OnCustomInput fn = new UICamera.OnCustomInput(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_OnCustomInput_Event event_2 = new DelegateFactory.UICamera_OnCustomInput_Event(func, self);
		UICamera.OnCustomInput fn2 = new UICamera.OnCustomInput(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	/// <summary>
	/// Asks TypeChecker about the OnCustomInput type at position pos on state L and returns its
	/// bool unchanged.
	/// </summary>
	private bool Check_UICamera_OnCustomInput(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnCustomInput), L, pos);
	}

	private void Push_UICamera_OnCustomInput(IntPtr L, UICamera.OnCustomInput o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an argument-free void delegate; the null case is an empty body, and the two wrapper
	/// paths differ only in whether self is kept.
	/// </summary>
	public UICamera.OnSchemeChange UICamera_OnSchemeChange(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.OnSchemeChange fn = delegate ()
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_OnSchemeChange_Event event_ = new DelegateFactory.UICamera_OnSchemeChange_Event(func);
			UICamera.OnSchemeChange fn = new UICamera.OnSchemeChange(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_OnSchemeChange_Event event_2 = new DelegateFactory.UICamera_OnSchemeChange_Event(func, self);
		UICamera.OnSchemeChange fn2 = new UICamera.OnSchemeChange(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_OnSchemeChange(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnSchemeChange), L, pos);
	}

	private void Push_UICamera_OnSchemeChange(IntPtr L, UICamera.OnSchemeChange o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking one GameObject; the stub ignores the object, so a null func
	/// gives a handler with no effect.
	/// </summary>
	public UICamera.VoidDelegate UICamera_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.VoidDelegate fn = delegate (GameObject param0)
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_VoidDelegate_Event event_ = new DelegateFactory.UICamera_VoidDelegate_Event(func);
			UICamera.VoidDelegate fn = new UICamera.VoidDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		// Example: UICamera_VoidDelegate(f, t, true) returns fn2, and invoking fn2(go) calls
		// CallWithSelf(go) on the wrapper built from f and t.
		DelegateFactory.UICamera_VoidDelegate_Event event_2 = new DelegateFactory.UICamera_VoidDelegate_Event(func, self);
		UICamera.VoidDelegate fn2 = new UICamera.VoidDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_VoidDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VoidDelegate), L, pos);
	}

	private void Push_UICamera_VoidDelegate(IntPtr L, UICamera.VoidDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking a GameObject and a bool; without a function, both arguments
	/// are ignored and nothing happens.
	/// </summary>
	public UICamera.BoolDelegate UICamera_BoolDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.BoolDelegate fn = delegate (GameObject param0, bool param1)
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_BoolDelegate_Event event_ = new DelegateFactory.UICamera_BoolDelegate_Event(func);
			UICamera.BoolDelegate fn = new UICamera.BoolDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_BoolDelegate_Event event_2 = new DelegateFactory.UICamera_BoolDelegate_Event(func, self);
		UICamera.BoolDelegate fn2 = new UICamera.BoolDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_BoolDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.BoolDelegate), L, pos);
	}

	/// <summary>
	/// Hands o to ToLua.Push unchanged; the push is typed as BoolDelegate only by this method's
	/// parameter.
	/// </summary>
	private void Push_UICamera_BoolDelegate(IntPtr L, UICamera.BoolDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking a GameObject and a float; the null case returns an empty body.
	/// </summary>
	public UICamera.FloatDelegate UICamera_FloatDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.FloatDelegate fn = delegate (GameObject param0, float param1)
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_FloatDelegate_Event event_ = new DelegateFactory.UICamera_FloatDelegate_Event(func);
			UICamera.FloatDelegate fn = new UICamera.FloatDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		// Example: for UICamera_FloatDelegate(f, t, true), invoking fn2(go, 0.5f) runs
		// CallWithSelf(go, 0.5f) on the wrapper holding f and t.
		DelegateFactory.UICamera_FloatDelegate_Event event_2 = new DelegateFactory.UICamera_FloatDelegate_Event(func, self);
		UICamera.FloatDelegate fn2 = new UICamera.FloatDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_FloatDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.FloatDelegate), L, pos);
	}

	private void Push_UICamera_FloatDelegate(IntPtr L, UICamera.FloatDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking a GameObject and a Vector2; without a function, the result
	/// ignores both and does nothing.
	/// </summary>
	public UICamera.VectorDelegate UICamera_VectorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.VectorDelegate fn = delegate (GameObject param0, Vector2 param1)
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_VectorDelegate_Event event_ = new DelegateFactory.UICamera_VectorDelegate_Event(func);
			UICamera.VectorDelegate fn = new UICamera.VectorDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_VectorDelegate_Event event_2 = new DelegateFactory.UICamera_VectorDelegate_Event(func, self);
		UICamera.VectorDelegate fn2 = new UICamera.VectorDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	/// <summary>
	/// Checks the slot at pos against the VectorDelegate type only, returning TypeChecker's answer.
	/// </summary>
	private bool Check_UICamera_VectorDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VectorDelegate), L, pos);
	}

	private void Push_UICamera_VectorDelegate(IntPtr L, UICamera.VectorDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking two GameObjects; the stub ignores both, so a null func gives a
	/// handler with no effect.
	/// </summary>
	public UICamera.ObjectDelegate UICamera_ObjectDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.ObjectDelegate fn = delegate (GameObject param0, GameObject param1)
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_ObjectDelegate_Event event_ = new DelegateFactory.UICamera_ObjectDelegate_Event(func);
			UICamera.ObjectDelegate fn = new UICamera.ObjectDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		// Self is kept in the wrapper, so the returned delegate always uses the same self for
		// every call.
		DelegateFactory.UICamera_ObjectDelegate_Event event_2 = new DelegateFactory.UICamera_ObjectDelegate_Event(func, self);
		UICamera.ObjectDelegate fn2 = new UICamera.ObjectDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_ObjectDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.ObjectDelegate), L, pos);
	}

	private void Push_UICamera_ObjectDelegate(IntPtr L, UICamera.ObjectDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking a GameObject and a KeyCode; the null case returns an empty
	/// body.
	/// </summary>
	public UICamera.KeyCodeDelegate UICamera_KeyCodeDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.KeyCodeDelegate fn = delegate (GameObject param0, KeyCode param1)
			{
			};
			return fn;
		}
		if (!flag)
		{
			// Uses the one-argument constructor, so Call is the target and self is not kept.
			DelegateFactory.UICamera_KeyCodeDelegate_Event event_ = new DelegateFactory.UICamera_KeyCodeDelegate_Event(func);
			UICamera.KeyCodeDelegate fn = new UICamera.KeyCodeDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_KeyCodeDelegate_Event event_2 = new DelegateFactory.UICamera_KeyCodeDelegate_Event(func, self);
		UICamera.KeyCodeDelegate fn2 = new UICamera.KeyCodeDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_KeyCodeDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.KeyCodeDelegate), L, pos);
	}

	private void Push_UICamera_KeyCodeDelegate(IntPtr L, UICamera.KeyCodeDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking only a Vector2; with no function, invoking it does nothing.
	/// </summary>
	public UICamera.MoveDelegate UICamera_MoveDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.MoveDelegate fn = delegate (Vector2 param0)
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_MoveDelegate_Event event_ = new DelegateFactory.UICamera_MoveDelegate_Event(func);
			UICamera.MoveDelegate fn = new UICamera.MoveDelegate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_MoveDelegate_Event event_2 = new DelegateFactory.UICamera_MoveDelegate_Event(func, self);
		UICamera.MoveDelegate fn2 = new UICamera.MoveDelegate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	/// <summary>
	/// Returns TypeChecker's verdict on whether the slot at pos holds something usable as a
	/// MoveDelegate.
	/// </summary>
	private bool Check_UICamera_MoveDelegate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.MoveDelegate), L, pos);
	}

	private void Push_UICamera_MoveDelegate(IntPtr L, UICamera.MoveDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an argument-free delegate returning an int; without a function, the stub always
	/// returns 0.
	/// </summary>
	public UICamera.GetTouchCountCallback UICamera_GetTouchCountCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.GetTouchCountCallback fn = delegate ()
			{
				// The stub's result is a constant 0, whatever the state when it is called.
				return 0;
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_GetTouchCountCallback_Event event_ = new DelegateFactory.UICamera_GetTouchCountCallback_Event(func);
			UICamera.GetTouchCountCallback fn = new UICamera.GetTouchCountCallback(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UICamera_GetTouchCountCallback_Event event_2 = new DelegateFactory.UICamera_GetTouchCountCallback_Event(func, self);
		UICamera.GetTouchCountCallback fn2 = new UICamera.GetTouchCountCallback(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_GetTouchCountCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCountCallback), L, pos);
	}

	private void Push_UICamera_GetTouchCountCallback(IntPtr L, UICamera.GetTouchCountCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a delegate taking an int; with no function, it returns null for any index.
	/// </summary>
	public UICamera.GetTouchCallback UICamera_GetTouchCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UICamera.GetTouchCallback fn = delegate (int param0)
			{
				return null;
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UICamera_GetTouchCallback_Event event_ = new DelegateFactory.UICamera_GetTouchCallback_Event(func);
			UICamera.GetTouchCallback fn = new UICamera.GetTouchCallback(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		// Example: UICamera_GetTouchCallback(f, t, true) gives fn2, and invoking fn2(2) runs
		// CallWithSelf(2) on the wrapper built from f and t.
		DelegateFactory.UICamera_GetTouchCallback_Event event_2 = new DelegateFactory.UICamera_GetTouchCallback_Event(func, self);
		UICamera.GetTouchCallback fn2 = new UICamera.GetTouchCallback(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UICamera_GetTouchCallback(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCallback), L, pos);
	}

	private void Push_UICamera_GetTouchCallback(IntPtr L, UICamera.GetTouchCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a validator taking a string, an int and a char and returning a char; the null case
	/// ignores all three.
	/// </summary>
	public UIInput.OnValidate UIInput_OnValidate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UIInput.OnValidate fn = delegate (string param0, int param1, char param2)
			{
				// The stub returns the zero char for every input, never the char it was given, so
				// it does not pass input through.
				return '\0';
			};
			return fn;
		}
		if (!flag)
		{
			// In the non-self path, the wrapper holds only func, and the delegate is bound to its
			// Call.
			DelegateFactory.UIInput_OnValidate_Event event_ = new DelegateFactory.UIInput_OnValidate_Event(func);
			UIInput.OnValidate fn = new UIInput.OnValidate(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UIInput_OnValidate_Event event_2 = new DelegateFactory.UIInput_OnValidate_Event(func, self);
		UIInput.OnValidate fn2 = new UIInput.OnValidate(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UIInput_OnValidate(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIInput.OnValidate), L, pos);
	}

	private void Push_UIInput_OnValidate(IntPtr L, UIInput.OnValidate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a delegate taking one string; with no function, the stub returns null rather than its
	/// input.
	/// </summary>
	public UILabel.ModifierFunc UILabel_ModifierFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UILabel.ModifierFunc fn = delegate (string param0)
			{
				// Because null, not param0, is returned, the stub does not pass the string
				// through.
				return null;
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UILabel_ModifierFunc_Event event_ = new DelegateFactory.UILabel_ModifierFunc_Event(func);
			UILabel.ModifierFunc fn = new UILabel.ModifierFunc(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		// Self is passed to the wrapper here, so the returned delegate calls CallWithSelf with the
		// string it receives.
		DelegateFactory.UILabel_ModifierFunc_Event event_2 = new DelegateFactory.UILabel_ModifierFunc_Event(func, self);
		UILabel.ModifierFunc fn2 = new UILabel.ModifierFunc(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UILabel_ModifierFunc(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UILabel.ModifierFunc), L, pos);
	}

	private void Push_UILabel_ModifierFunc(IntPtr L, UILabel.ModifierFunc o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an argument-free void delegate for UIPanel; a null func gives an empty body.
	/// </summary>
	public UIPanel.OnGeometryUpdated UIPanel_OnGeometryUpdated(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UIPanel.OnGeometryUpdated fn = delegate ()
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UIPanel_OnGeometryUpdated_Event event_ = new DelegateFactory.UIPanel_OnGeometryUpdated_Event(func);
			UIPanel.OnGeometryUpdated fn = new UIPanel.OnGeometryUpdated(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UIPanel_OnGeometryUpdated_Event event_2 = new DelegateFactory.UIPanel_OnGeometryUpdated_Event(func, self);
		UIPanel.OnGeometryUpdated fn2 = new UIPanel.OnGeometryUpdated(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UIPanel_OnGeometryUpdated(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnGeometryUpdated), L, pos);
	}

	/// <summary>
	/// Pushes o for state L through ToLua.Push, typed by this method as OnGeometryUpdated.
	/// </summary>
	private void Push_UIPanel_OnGeometryUpdated(IntPtr L, UIPanel.OnGeometryUpdated o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a void delegate taking a UIPanel; the stub ignores the panel and does nothing.
	/// </summary>
	public UIPanel.OnClippingMoved UIPanel_OnClippingMoved(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UIPanel.OnClippingMoved fn = delegate (UIPanel param0)
			{
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UIPanel_OnClippingMoved_Event event_ = new DelegateFactory.UIPanel_OnClippingMoved_Event(func);
			UIPanel.OnClippingMoved fn = new UIPanel.OnClippingMoved(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		// As in every factory method, the flag decides between CallWithSelf here and Call above; a
		// null self is still stored when flag is true.
		DelegateFactory.UIPanel_OnClippingMoved_Event event_2 = new DelegateFactory.UIPanel_OnClippingMoved_Event(func, self);
		UIPanel.OnClippingMoved fn2 = new UIPanel.OnClippingMoved(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UIPanel_OnClippingMoved(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnClippingMoved), L, pos);
	}

	private void Push_UIPanel_OnClippingMoved(IntPtr L, UIPanel.OnClippingMoved o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a delegate taking a UIWidget and a Material and returning a value; with no function,
	/// the stub returns null for any pair.
	/// </summary>
	public UIPanel.OnCreateMaterial UIPanel_OnCreateMaterial(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			UIPanel.OnCreateMaterial fn = delegate (UIWidget param0, Material param1)
			{
				// The stub does not return param1, so without a script function the result is
				// always null, not the Material it was given.
				return null;
			};
			return fn;
		}
		if (!flag)
		{
			DelegateFactory.UIPanel_OnCreateMaterial_Event event_ = new DelegateFactory.UIPanel_OnCreateMaterial_Event(func);
			UIPanel.OnCreateMaterial fn = new UIPanel.OnCreateMaterial(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.UIPanel_OnCreateMaterial_Event event_2 = new DelegateFactory.UIPanel_OnCreateMaterial_Event(func, self);
		UIPanel.OnCreateMaterial fn2 = new UIPanel.OnCreateMaterial(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	private bool Check_UIPanel_OnCreateMaterial(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnCreateMaterial), L, pos);
	}

	private void Push_UIPanel_OnCreateMaterial(IntPtr L, UIPanel.OnCreateMaterial o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Func&lt;int, int, int&gt;; with no function, the stub returns 0 for any pair, e.g.
	/// (3, 4) gives 0.
	/// </summary>
	public Func<int, int, int> System_Func_int_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			Func<int, int, int> fn = delegate (int param0, int param1)
			{
				return 0;
			};
			return fn;
		}
		if (!flag)
		{
			// The wrapper type follows the System_Func_int_int_int naming, and its Call must take
			// two ints and return an int to bind to this Func.
			DelegateFactory.System_Func_int_int_int_Event event_ = new DelegateFactory.System_Func_int_int_int_Event(func);
			Func<int, int, int> fn = new Func<int, int, int>(event_.Call);
			event_.method = fn.Method;
			return fn;
		}
		DelegateFactory.System_Func_int_int_int_Event event_2 = new DelegateFactory.System_Func_int_int_int_Event(func, self);
		Func<int, int, int> fn2 = new Func<int, int, int>(event_2.CallWithSelf);
		event_2.method = fn2.Method;
		return fn2;
	}

	/// <summary>
	/// Tests the slot against the closed generic type Func&lt;int, int, int&gt;, so a Func with
	/// other type arguments is a different type to TypeChecker.
	/// </summary>
	private bool Check_System_Func_int_int_int(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Func<int, int, int>), L, pos);
	}

	/// <summary>
	/// Passes o to ToLua.Push for state L, typed here as Func&lt;int, int, int&gt;.
	/// </summary>
	private void Push_System_Func_int_int_int(IntPtr L, Func<int, int, int> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
}
