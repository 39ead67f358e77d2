/*
 * Registers InputChild with tolua so scripts can call its lifecycle, hover and key methods, and
 * can read or write its column, row, tab index, arrow-key flag and controller. Register opens the
 * class with BeginClass, adds every function and variable, and closes it with EndClass, so each
 * entry must sit between those two calls. The method wrappers demand an exact argument count, with
 * the component in slot 1 as Lua's colon call supplies it, and then forward to the C# method.
 * Getters push one value and return 1, setters read slot 2 and return 0, and every wrapper turns
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class InputChildWrap {

	public static void Register(LuaState L) {
		// Naming MonoBehaviour as the base lets Lua reach inherited members through the base
		// metatable when InputChild lacks them.
		L.BeginClass(typeof(InputChild), typeof(UnityEngine.MonoBehaviour), "InputChild");
		L.RegFunction("Awake", Awake);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("OnHover", OnHover);
		L.RegFunction("OnKey", OnKey);
		// __eq routes Lua's == between two InputChild userdata to op_Equality, so the comparison
		// follows Unity's equality rather than plain userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Col", get_Col, set_Col);
		L.RegVar("Row", get_Row, set_Row);
		L.RegVar("TabIndex", get_TabIndex, set_TabIndex);
		// The Lua key keeps the exact spelling of the C# member, so scripts must write
		// enableArraowKey.
		L.RegVar("enableArraowKey", get_enableArraowKey, set_enableArraowKey);
		L.RegVar("controller", get_controller, set_controller);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L) {
		try {
			// CheckArgsCount raises a Lua error unless exactly one argument is passed, so calling
			// InputChild.Awake() without the instance fails here rather than at the cast.
			ToLua.CheckArgsCount(L, 1);
			InputChild obj = (InputChild)ToLua.CheckObject<InputChild>(L, 1);
			// Unity already calls Awake on its own, so calling it from Lua runs the method an
			// extra time.
			obj.Awake();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			InputChild obj = (InputChild)ToLua.CheckObject<InputChild>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			InputChild obj = (InputChild)ToLua.CheckObject<InputChild>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnHover(IntPtr L) {
		try {
			// Two arguments are required, so obj:OnHover() without a flag is rejected here before
			// any C# code runs.
			ToLua.CheckArgsCount(L, 2);
			InputChild obj = (InputChild)ToLua.CheckObject<InputChild>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnHover(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnKey(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			InputChild obj = (InputChild)ToLua.CheckObject<InputChild>(L, 1);
			// KeyCode is an enum, so it arrives boxed; CheckObject checks its type and the cast
			// unboxes it.
			UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
			obj.OnKey(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check, so any value reaches the cast, and a non-Unity
			// object throws InvalidCastException, which the catch reports.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == compares the underlying objects and treats a
			// destroyed object as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Col(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			System.Int32 ret = obj.Col;
			// Col is pushed as a Lua integer; Row and TabIndex below are read the same way.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Col on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Row(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			System.Int32 ret = obj.Row;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Row on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TabIndex(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			System.Int32 ret = obj.TabIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TabIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableArraowKey(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			System.Boolean ret = obj.enableArraowKey;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableArraowKey on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_controller(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			InputController ret = obj.controller;
			// Pushes the InputController to Lua so scripts can use the controller this child
			// refers to.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index controller on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Col(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			// luaL_checknumber gives a double, and the (int) cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Col = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Col on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Row(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Row = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Row on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TabIndex(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			// The same truncation applies here, so tab indices 3 and 3.5 sent from Lua both store
			// 3 and end up with the same position in tab order.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.TabIndex = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TabIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableArraowKey(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableArraowKey = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableArraowKey on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_controller(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InputChild obj = (InputChild)o;
			// CheckObject<InputController> checks that slot 2 holds an InputController before it
			// replaces the child's controller.
			InputController arg0 = (InputController)ToLua.CheckObject<InputController>(L, 2);
			obj.controller = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index controller on a nil value");
		}
	}
}
