/// <summary>
/// Lets Lua scripts drive a TutorialIndicator component: call its lifecycle, show and hide methods,
/// compare instances, and read or write five of its fields. Register must run on a LuaState before
/// scripts use the class. Every callback follows the same path: it takes the instance from Lua
/// stack slot 1, calls a method or reads or writes a field, and returns how many values it pushed
/// onto the Lua stack. Any exception is handed to toluaL_exception, so a failing call on the C#
/// side surfaces as a Lua error. No state is kept between calls except the component itself.
/// </summary>
public class TutorialIndicatorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base links this binding to the MonoBehaviour binding, so
		// everything between BeginClass and EndClass is attached to the TutorialIndicator class
		// table.
		L.BeginClass(typeof(TutorialIndicator), typeof(UnityEngine.MonoBehaviour), "TutorialIndicator");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		// Lua's equality check on two indicator values is routed to op_Equality instead of raw
		// identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so a Lua field read or assignment on an
		// instance calls the matching get_ or set_ method below.
		L.RegVar("index", get_index, set_index);
		L.RegVar("highlightItem", get_highlightItem, set_highlightItem);
		L.RegVar("activeSetByOtherPlace", get_activeSetByOtherPlace, set_activeSetByOtherPlace);
		L.RegVar("alreayPanel", get_alreayPanel, set_alreayPanel);
		L.RegVar("originPanelDepth", get_originPanelDepth, set_originPanelDepth);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a function pointer, which
	/// ahead-of-time compiled builds need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Awake(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance itself, as in a colon call; any other count
			// throws before the method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject throws if slot 1 is not a TutorialIndicator, so Awake only ever runs on
			// a real instance.
			TutorialIndicator obj = (TutorialIndicator)LuaInterface.ToLua.CheckObject<TutorialIndicator>(L, 1);
			obj.Awake();
			// Zero means no values are returned to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			// The exception is reported to Lua as an error instead of unwinding through native Lua
			// frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TutorialIndicator obj = (TutorialIndicator)LuaInterface.ToLua.CheckObject<TutorialIndicator>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TutorialIndicator obj = (TutorialIndicator)LuaInterface.ToLua.CheckObject<TutorialIndicator>(L, 1);
			// This is an extra call on top of any Update that Unity itself makes each frame.
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Show(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TutorialIndicator obj = (TutorialIndicator)LuaInterface.ToLua.CheckObject<TutorialIndicator>(L, 1);
			obj.Show();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Hide(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TutorialIndicator obj = (TutorialIndicator)LuaInterface.ToLua.CheckObject<TutorialIndicator>(L, 1);
			obj.Hide();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Both operands of the Lua comparison arrive here as stack slots 1 and 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject checks no type, so a value that is not a UnityEngine.Object makes this cast
			// throw, which becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to null rather
			// than by plain reference.
			bool o = arg0 == arg1;
			// The single boolean pushed here is the comparison result Lua receives.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_index(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it to pick the nil-value message.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held nil, result is null and the field read below throws, taking the
			// nil-value error path.
			TutorialIndicator result = (TutorialIndicator)obj;
			int ret = (int)result.index;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_highlightItem(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			UnityEngine.GameObject ret = result.highlightItem;
			// PushSealed is used because GameObject is a sealed type.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index highlightItem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_activeSetByOtherPlace(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			bool ret = result.activeSetByOtherPlace;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index activeSetByOtherPlace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_alreayPanel(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			bool ret = result.alreayPanel;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index alreayPanel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_originPanelDepth(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			int ret = (int)result.originPanelDepth;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index originPanelDepth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_index(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			// luaL_checknumber throws unless slot 2 is a number; the double-to-int cast truncates
			// toward zero, so 2.7 becomes 2 and -1.5 becomes -1.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			result.index = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_highlightItem(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			// Slot 2 must match GameObject or CheckObject throws, leaving highlightItem unchanged.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			result.highlightItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index highlightItem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_activeSetByOtherPlace(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			// luaL_checkboolean throws unless slot 2 is a boolean, so 0 or nil are not accepted as
			// false.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			result.activeSetByOtherPlace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index activeSetByOtherPlace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_alreayPanel(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			// As with activeSetByOtherPlace, only a real Lua boolean can be stored here.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			result.alreayPanel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index alreayPanel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_originPanelDepth(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TutorialIndicator result = (TutorialIndicator)obj;
			// The same truncation as in set_index applies: a depth of 10.9 is stored as 10.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			result.originPanelDepth = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index originPanelDepth on a nil value");
		}
	}
}
