/*
 * Binds the NGUISetRenderQueue component into a ToLua state so Lua scripts can drive it like a
 * native object. Register declares the Lua class under that name, with MonoBehaviour as its base,
 * and maps each method name, metamethod and field name to one of the static callbacks below. Every
 * callback follows the same path. It reads the component and any arguments from the Lua stack,
 * converts them to C# types, calls the method or assigns the member, pushes any result and returns
 * how many values it pushed. Any exception on that path is turned into a Lua error by
 * toluaL_exception rather than escaping into native code. The class holds no state of its own, and
 * Register must run before scripts use the type.
 */
using System;
using LuaInterface;

public class NGUISetRenderQueueWrap {
	/// <summary>
	/// Every callback is static and works only from the Lua state pointer, so using the binding
	/// needs no instance of this class.
	/// </summary>
	public NGUISetRenderQueueWrap() {
	}

	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they add
	/// entries to the class table that BeginClass opens and EndClass closes. Moving a registration
	/// outside that pair would attach it to whatever table is current instead.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(NGUISetRenderQueue), typeof(UnityEngine.MonoBehaviour), "NGUISetRenderQueue");
		// Methods are registered under their C# names, so Lua calls them with colon syntax, for
		// example comp:ApplySorting(), which puts the component in stack slot 1 where each
		// callback expects it.
		L.RegFunction("Start", Start);
		L.RegFunction("LateUpdateCheck", LateUpdateCheck);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("RelativePanelCheck", RelativePanelCheck);
		L.RegFunction("ApplySorting", ApplySorting);
		L.RegFunction("RefreshRenderQueue", RefreshRenderQueue);
		// SetRenderQueue is the only registered method that takes extra arguments and returns a
		// value. The others take just the component and return nothing.
		L.RegFunction("SetRenderQueue", SetRenderQueue);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("ShowInTop", ShowInTop);
		L.RegFunction("Reset", Reset);
		// __eq is Lua's equality metamethod, so a == b on two wrapped components reaches
		// op_Equality. __tostring reuses ToLua's shared formatter instead of a callback from this
		// class.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one Lua field name. Reading comp.X runs
		// get_X, and assigning comp.X = v runs set_X with v in slot 2.
		L.RegVar("OnRenderQueueChanged", get_OnRenderQueueChanged, set_OnRenderQueueChanged);
		// The m-prefixed names read and write the component's fields directly. The unprefixed
		// names further down go through the matching properties, and the two are separate entries,
		// so a script can use either route.
		L.RegVar("mType", get_mType, set_mType);
		L.RegVar("mIncludeChildren", get_mIncludeChildren, set_mIncludeChildren);
		L.RegVar("mRenderQueue", get_mRenderQueue, set_mRenderQueue);
		L.RegVar("mRelativePanel", get_mRelativePanel, set_mRelativePanel);
		L.RegVar("mDirection", get_mDirection, set_mDirection);
		L.RegVar("mOffset", get_mOffset, set_mOffset);
		L.RegVar("mUsedSharedMaterial", get_mUsedSharedMaterial, set_mUsedSharedMaterial);
		L.RegVar("needRefresh", get_needRefresh, set_needRefresh);
		L.RegVar("needChangeSorting", get_needChangeSorting, set_needChangeSorting);
		L.RegVar("mLastRenderQueue", get_mLastRenderQueue, set_mLastRenderQueue);
		L.RegVar("mVirtualDrawCallCount", get_mVirtualDrawCallCount, set_mVirtualDrawCallCount);
		L.RegVar("mSortingOrder", get_mSortingOrder, set_mSortingOrder);
		L.RegVar("mSortingLayer", get_mSortingLayer, set_mSortingLayer);
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("IncludeChildren", get_IncludeChildren, set_IncludeChildren);
		L.RegVar("RenderQueue", get_RenderQueue, set_RenderQueue);
		L.RegVar("RelativePanel", get_RelativePanel, set_RelativePanel);
		L.RegVar("Direction", get_Direction, set_Direction);
		L.RegVar("Offset", get_Offset, set_Offset);
		L.RegVar("UsedSharedMaterial", get_UsedSharedMaterial, set_UsedSharedMaterial);
		L.RegVar("SortingOrder", get_SortingOrder, set_SortingOrder);
		L.RegVar("SortingLayer", get_SortingLayer, set_SortingLayer);
		// LastRenderQueue is registered with a null setter, which makes it read-only from Lua,
		// while mLastRenderQueue above can still be assigned.
		L.RegVar("LastRenderQueue", get_LastRenderQueue, null);
		L.RegVar("VirtualDrawCallCount", get_VirtualDrawCallCount, set_VirtualDrawCallCount);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code through a
	/// function pointer, which ahead-of-time compiled builds need for every callback handed to the
	/// Lua state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L) {
		try {
			// CheckArgsCount(L, 1) requires exactly one value, the component itself. A dot-syntax
			// call with no self, or a call with extra arguments, fails here before the method
			// runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject both fetches slot 1 and checks its type, so a value that is not an
			// NGUISetRenderQueue fails before anything is invoked.
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			obj.Start();
			// Returning 0 tells Lua the call left no results on the stack.
			return 0;
		}
		catch(Exception e) {
			// Any C# exception from the method or from the conversions above is reported as a Lua
			// error here. Without this catch, the exception would unwind back through native Lua
			// code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateUpdateCheck(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			obj.LateUpdateCheck();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// Calling LateUpdate from Lua runs the method body once, on top of any call the engine
			// itself makes for this MonoBehaviour during the frame.
			obj.LateUpdate();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// This runs only the OnEnable method body. It does not change the component's enabled
			// state.
			obj.OnEnable();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RelativePanelCheck(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// Same one-argument, no-result pattern as the other method callbacks.
			obj.RelativePanelCheck();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplySorting(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// Like the other parameterless calls, this runs synchronously on the calling thread
			// before control returns to the script.
			obj.ApplySorting();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshRenderQueue(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// Runs RefreshRenderQueue on the given component and pushes nothing back.
			obj.RefreshRenderQueue();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRenderQueue(IntPtr L) {
		try {
			// Three slots are required: the component in slot 1 and two numbers in slots 2 and 3,
			// in the same order as the C# parameters.
			ToLua.CheckArgsCount(L, 3);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 3000.9
			// becomes 3000 and -1.5 becomes -1. A non-numeric argument raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.SetRenderQueue(arg0, arg1);
			// The int result goes back as a Lua integer, and returning 1 tells Lua that exactly
			// one value is waiting on the stack.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// This only runs the OnDestroy method body. It does not destroy the component or its
			// GameObject.
			obj.OnDestroy();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowInTop(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// Runs ShowInTop on the component taken from slot 1 and returns no values.
			obj.ShowInTop();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)ToLua.CheckObject<NGUISetRenderQueue>(L, 1);
			// Runs the component's own Reset method directly, with the same one-argument check as
			// the other calls.
			obj.Reset();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. The cast throws for a wrapped value that is not a
			// UnityEngine.Object, and the catch reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's == operator, so two wrappers for the same
			// engine object compare equal, and a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnRenderQueueChanged(IntPtr L) {
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// a message naming the member. This lets a failure caused by a nil or missing self be
		// reported under that message.
		object o = null;
		try {
			// Getters fetch self with ToObject and no type check. The cast on the next line throws
			// if slot 1 holds some other type.
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Pushes whatever delegate is stored at the moment of the read, including one assigned
			// from Lua through set_OnRenderQueueChanged.
			System.Action ret = obj.OnRenderQueueChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRenderQueueChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mType(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Enum values go out through ToLua.Push, and set_mType reads them back with
			// CheckObject for the same enum type, so a value read here can be assigned back
			// unchanged.
			NGUISetRenderQueue.TypeEnum ret = obj.mType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIncludeChildren(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			bool ret = obj.mIncludeChildren;
			// Booleans cross as native Lua booleans, not numbers.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIncludeChildren on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRenderQueue(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			int ret = obj.mRenderQueue;
			// The int goes out as a Lua integer, so a value read here passes through
			// set_mRenderQueue without any change from truncation.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRelativePanel(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// The panel reference is pushed as a wrapped object, so a script can call UIPanel
			// members on the result.
			UIPanel ret = obj.mRelativePanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRelativePanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mDirection(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Read as the enum type and pushed the same way as mType.
			NGUISetRenderQueue.DirectionEnum ret = obj.mDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mOffset(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// The field is read again on every access, so the value reflects any change made since
			// the last read, whether from C# or a script.
			int ret = obj.mOffset;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUsedSharedMaterial(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Boolean field pushed as a Lua boolean.
			bool ret = obj.mUsedSharedMaterial;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUsedSharedMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needRefresh(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Read straight from the field, with no property involved.
			bool ret = obj.needRefresh;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needRefresh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needChangeSorting(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Boolean field read straight from the component.
			bool ret = obj.needChangeSorting;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needChangeSorting on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLastRenderQueue(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Read from the field. The property form LastRenderQueue exposes the same name without
			// the prefix.
			int ret = obj.mLastRenderQueue;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastRenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mVirtualDrawCallCount(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Integer field pushed as a Lua integer.
			int ret = obj.mVirtualDrawCallCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mVirtualDrawCallCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSortingOrder(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Integer field. The SortingOrder property further down is the property route to the
			// same name.
			int ret = obj.mSortingOrder;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSortingOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSortingLayer(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// lua_pushstring copies the characters into the Lua state, so the script keeps its own
			// string even if the field changes later.
			string ret = obj.mSortingLayer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSortingLayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Reads the Type property instead of the mType field, so any logic in its getter runs
			// here.
			NGUISetRenderQueue.TypeEnum ret = obj.Type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IncludeChildren(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Property route for IncludeChildren, separate from the mIncludeChildren field getter.
			bool ret = obj.IncludeChildren;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IncludeChildren on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RenderQueue(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Property route for RenderQueue, pushed as a Lua integer.
			int ret = obj.RenderQueue;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RelativePanel(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Property route for the relative panel, pushed as a wrapped object.
			UIPanel ret = obj.RelativePanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RelativePanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Direction(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Enum from the Direction property, pushed with ToLua.Push like the field form.
			NGUISetRenderQueue.DirectionEnum ret = obj.Direction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Offset(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Property route for Offset, pushed as a Lua integer.
			int ret = obj.Offset;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Offset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UsedSharedMaterial(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Property route for UsedSharedMaterial, pushed as a boolean.
			bool ret = obj.UsedSharedMaterial;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UsedSharedMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SortingOrder(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Property route for SortingOrder.
			int ret = obj.SortingOrder;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortingOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SortingLayer(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// The string is copied into Lua as with mSortingLayer.
			string ret = obj.SortingLayer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortingLayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastRenderQueue(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// This getter is the only access Lua has to LastRenderQueue, because Register passes
			// null as its setter, so assigning comp.LastRenderQueue from a script fails.
			int ret = obj.LastRenderQueue;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastRenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VirtualDrawCallCount(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Property route for VirtualDrawCallCount, pushed as a Lua integer.
			int ret = obj.VirtualDrawCallCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VirtualDrawCallCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnRenderQueueChanged(IntPtr L) {
		object o = null;
		try {
			// Setters also take self without a type check. The value to assign is in slot 2.
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// CheckDelegate converts the value in slot 2 into a System.Action, so a plain Lua
			// function can be stored as the callback. A value of the wrong kind raises an error.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Assignment with = rather than += means a script sets the whole value instead of
			// adding one handler to it.
			obj.OnRenderQueueChanged = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRenderQueueChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mType(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// CheckObject with the enum type checks slot 2 before the unboxing cast, so a value of
			// the wrong type fails with a Lua error rather than an invalid cast.
			NGUISetRenderQueue.TypeEnum arg0 = (NGUISetRenderQueue.TypeEnum)ToLua.CheckObject(L, 2, typeof(NGUISetRenderQueue.TypeEnum));
			// Writes the field directly, so this bypasses the Type property setter that set_Type
			// uses.
			obj.mType = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIncludeChildren(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Takes a boolean from slot 2, and a value of another type raises an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mIncludeChildren = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIncludeChildren on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRenderQueue(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Uses the same truncating double-to-int cast as SetRenderQueue, so assigning 2999.9
			// stores 2999.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Writes the field directly and skips the RenderQueue property setter that is
			// registered further down.
			obj.mRenderQueue = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRelativePanel(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// CheckObject<UIPanel> rejects values of any other type before the field is touched.
			UIPanel arg0 = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.mRelativePanel = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRelativePanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mDirection(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// The value is checked against DirectionEnum before the unboxing cast.
			NGUISetRenderQueue.DirectionEnum arg0 = (NGUISetRenderQueue.DirectionEnum)ToLua.CheckObject(L, 2, typeof(NGUISetRenderQueue.DirectionEnum));
			obj.mDirection = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mOffset(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Fractions are truncated: an offset of -2.7 is stored as -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mOffset = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUsedSharedMaterial(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Field write, so any logic in the UsedSharedMaterial property setter is skipped.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mUsedSharedMaterial = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUsedSharedMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needRefresh(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Sets the flag field directly from a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needRefresh = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needRefresh on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needChangeSorting(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Writes the field directly, with the same boolean check as the other flag setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needChangeSorting = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needChangeSorting on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLastRenderQueue(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// mLastRenderQueue stays writable through its field even though LastRenderQueue has no
			// setter.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mLastRenderQueue = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastRenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mVirtualDrawCallCount(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Truncating cast into the field, as with the other integer setters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mVirtualDrawCallCount = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mVirtualDrawCallCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSortingOrder(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Writes the field directly, not through the SortingOrder property.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mSortingOrder = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSortingOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSortingLayer(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// CheckString reads slot 2 as a string before it is stored in the field.
			string arg0 = ToLua.CheckString(L, 2);
			obj.mSortingLayer = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSortingLayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			// Uses the same enum check as set_mType.
			NGUISetRenderQueue.TypeEnum arg0 = (NGUISetRenderQueue.TypeEnum)ToLua.CheckObject(L, 2, typeof(NGUISetRenderQueue.TypeEnum));
			// Assigns through the Type property, so any work its setter does runs here, unlike the
			// field write in set_mType.
			obj.Type = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IncludeChildren(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Property route, so any logic in the IncludeChildren setter runs.
			obj.IncludeChildren = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IncludeChildren on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RenderQueue(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigns through the RenderQueue property after the same truncating cast as the field
			// setter.
			obj.RenderQueue = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RelativePanel(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			UIPanel arg0 = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			// Property route for the relative panel, with the same UIPanel type check as the field
			// setter.
			obj.RelativePanel = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RelativePanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Direction(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			NGUISetRenderQueue.DirectionEnum arg0 = (NGUISetRenderQueue.DirectionEnum)ToLua.CheckObject(L, 2, typeof(NGUISetRenderQueue.DirectionEnum));
			// Assigns through the Direction property after the enum check.
			obj.Direction = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Offset(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigns through the Offset property, with fractions truncated toward zero.
			obj.Offset = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Offset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UsedSharedMaterial(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Assigns through the UsedSharedMaterial property.
			obj.UsedSharedMaterial = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UsedSharedMaterial on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SortingOrder(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigns through the SortingOrder property, so 5.9 becomes 5 before the setter sees
			// it.
			obj.SortingOrder = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortingOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SortingLayer(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Assigns through the SortingLayer property using the string from slot 2.
			obj.SortingLayer = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortingLayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VirtualDrawCallCount(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			NGUISetRenderQueue obj = (NGUISetRenderQueue)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigns through the VirtualDrawCallCount property. Unlike LastRenderQueue, this
			// property accepts writes from Lua.
			obj.VirtualDrawCallCount = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VirtualDrawCallCount on a nil value");
		}
	}
}
