/*
 * Exposes the SwitchLegionItem component to Lua: Register binds one static callback per method and
 * one getter/setter pair per member to a Lua class table. Every callback later reads its arguments
 * from the Lua stack, with slot 1 holding the component for instance calls. It converts them,
 * calls the component, pushes any result and returns how many values it pushed. Any C# exception
 * is caught and turned into a Lua error, so failures surface in the calling script. Two callbacks,
 * SwitchToLegion and SetStyle, choose an overload from the count or type of the arguments.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and no state of its own; all state read or written here lives on the
/// wrapped component.
/// </summary>
public class SwitchLegionItemWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up, before any script touches SwitchLegionItem,
	/// because the callbacks below are reachable from Lua only through these registrations.
	/// </summary>
	public static void Register(LuaState L)
	{
		// MonoBehaviour is named as the base, so a name not registered in this class is looked up
		// through the base class's table. Every RegFunction and RegVar call must come between
		// BeginClass and EndClass, since they add to the class that is currently open.
		L.BeginClass(typeof(SwitchLegionItem), typeof(UnityEngine.MonoBehaviour), "SwitchLegionItem");
		L.RegFunction("CreateEmptyLegionList", new LuaCSFunction(CreateEmptyLegionList));
		L.RegFunction("ClearOnSelected", new LuaCSFunction(ClearOnSelected));
		L.RegFunction("ClearOnGoConfig", new LuaCSFunction(ClearOnGoConfig));
		L.RegFunction("GetCurrentLegionIndex", new LuaCSFunction(GetCurrentLegionIndex));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("ResetTween", new LuaCSFunction(ResetTween));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("InitCollider", new LuaCSFunction(InitCollider));
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("ResetWithUnlockedLegions", new LuaCSFunction(ResetWithUnlockedLegions));
		L.RegFunction("SwitchToLegion", new LuaCSFunction(SwitchToLegion));
		L.RegFunction("OnSelected", new LuaCSFunction(OnSelected));
		L.RegFunction("SetStyle", new LuaCSFunction(SetStyle));
		L.RegFunction("ItemOnClick", new LuaCSFunction(ItemOnClick));
		L.RegFunction("Expand", new LuaCSFunction(Expand));
		L.RegFunction("Collapse", new LuaCSFunction(Collapse));
		L.RegFunction("CloseOnClick", new LuaCSFunction(CloseOnClick));
		L.RegFunction("GoToConfig", new LuaCSFunction(GoToConfig));
		// Maps Lua's == operator onto op_Equality, so two wrappers are compared by Unity's
		// equality rather than by userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// Uses tolua's shared formatter for tostring().
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter: a Lua read of the name calls the first, an
		// assignment calls the second, and both find the component in stack slot 1.
		L.RegVar("Event_OnSelected", new LuaCSFunction(get_Event_OnSelected), new LuaCSFunction(set_Event_OnSelected));
		L.RegVar("Event_OnGoConfig", new LuaCSFunction(get_Event_OnGoConfig), new LuaCSFunction(set_Event_OnGoConfig));
		L.RegVar("usePage", new LuaCSFunction(get_usePage), new LuaCSFunction(set_usePage));
		L.RegVar("OnSelscted_Inspect", new LuaCSFunction(get_OnSelscted_Inspect), new LuaCSFunction(set_OnSelscted_Inspect));
		L.RegVar("noLock_Selscted", new LuaCSFunction(get_noLock_Selscted), new LuaCSFunction(set_noLock_Selscted));
		L.RegVar("recycle", new LuaCSFunction(get_recycle), new LuaCSFunction(set_recycle));
		L.RegVar("prefab", new LuaCSFunction(get_prefab), new LuaCSFunction(set_prefab));
		L.RegVar("grid", new LuaCSFunction(get_grid), new LuaCSFunction(set_grid));
		L.RegVar("legionNameLabel", new LuaCSFunction(get_legionNameLabel), new LuaCSFunction(set_legionNameLabel));
		L.RegVar("tweenScale", new LuaCSFunction(get_tweenScale), new LuaCSFunction(set_tweenScale));
		L.RegVar("collider", new LuaCSFunction(get_collider), new LuaCSFunction(set_collider));
		L.RegVar("mInited", new LuaCSFunction(get_mInited), new LuaCSFunction(set_mInited));
		L.RegVar("mRecycleItemList", new LuaCSFunction(get_mRecycleItemList), new LuaCSFunction(set_mRecycleItemList));
		L.RegVar("mUsedItemList", new LuaCSFunction(get_mUsedItemList), new LuaCSFunction(set_mUsedItemList));
		L.RegVar("mExpanded", new LuaCSFunction(get_mExpanded), new LuaCSFunction(set_mExpanded));
		L.RegVar("mLegion", new LuaCSFunction(get_mLegion), new LuaCSFunction(set_mLegion));
		// UsePage and usePage are separate registrations bound to separate members, because Lua
		// names are case-sensitive; reading one never goes through the other's callbacks.
		L.RegVar("UsePage", new LuaCSFunction(get_UsePage), new LuaCSFunction(set_UsePage));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback for ahead-of-time Mono platforms, where Lua reaches
	/// managed code through a static function pointer; every callback below carries the same mark.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateEmptyLegionList(IntPtr L)
	{
		try
		{
			// A static call with no component argument, so exactly zero Lua arguments are
			// accepted. Calling it with colon syntax passes the class table as an extra argument
			// and fails this count check.
			ToLua.CheckArgsCount(L, 0);
			System.Collections.Generic.List<Legion> o = SwitchLegionItem.CreateEmptyLegionList();
			// Pushes the list as userdata, so Lua holds a reference to the C# list rather than a
			// table. This is the form Reset's type check accepts.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error in the calling script; returning the call's
			// result is how the error reaches Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearOnSelected(IntPtr L)
	{
		try
		{
			// An instance method takes exactly one argument, the component itself, which colon
			// syntax supplies as obj:ClearOnSelected(). Calling obj.ClearOnSelected() without self
			// gives a count of zero and fails here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 holds something other than a
			// SwitchLegionItem, before any component code runs.
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.ClearOnSelected();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearOnGoConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.ClearOnGoConfig();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentLegionIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			// The index comes back as a C# int and is pushed as a Lua integer; returning 1 tells
			// Lua that one result is on the stack.
			int o = obj.GetCurrentLegionIndex();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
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
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTween(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.ResetTween();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			// Runs the component's Start body on demand. Unity also calls a MonoBehaviour method
			// named Start once by itself, so a script call adds another run of the same body.
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitCollider(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.InitCollider();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Reset needs two arguments: the component, and in slot 2 the list of legions to show.
			ToLua.CheckArgsCount(L, 2);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			// Slot 2 must already be a C# List<Legion> userdata, and a plain Lua table fails this
			// check. Scripts therefore obtain a list, for example from CreateEmptyLegionList, and
			// fill it before passing it in.
			System.Collections.Generic.List<Legion> arg0 = (System.Collections.Generic.List<Legion>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Legion>));
			obj.Reset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetWithUnlockedLegions(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.ResetWithUnlockedLegions();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchToLegion(IntPtr L)
	{
		try
		{
			// The argument count is read first so that each branch can test both the count and the
			// type in slot 2.
			int count = LuaDLL.lua_gettop(L);

			// The number test comes before the Legion test, so any Lua number selects the index
			// overload. lua_tonumber returns a double and the cast truncates toward zero: 2.9
			// becomes 2 and -1.5 becomes -1.
			if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				obj.SwitchToLegion(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Legion>(L, 2))
			{
				SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
				// ToObject is enough here without a further check, because CheckTypes has already
				// confirmed that slot 2 matches Legion.
				Legion arg0 = (Legion)ToLua.ToObject(L, 2);
				obj.SwitchToLegion(arg0);
				return 0;
			}
			// Reached for any other count or slot-2 type, such as a string or a missing argument,
			// and raises a Lua error that names the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SwitchLegionItem.SwitchToLegion");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSelected(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			Legion arg0 = (Legion)ToLua.CheckObject(L, 2, typeof(Legion));
			obj.OnSelected(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStyle(IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count alone. A wrongly typed value in slot 2 or 3
			// is rejected by the checks inside the branch, not by falling through to another
			// overload.
			int count = LuaDLL.lua_gettop(L);

			// Only the component is passed, so the parameterless overload runs.
			if (count == 1)
			{
				SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
				obj.SetStyle();
				return 0;
			}
			else if (count == 2)
			{
				SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
				// luaL_checkboolean accepts only a real Lua boolean and raises an error otherwise;
				// Lua truthiness does not apply, so nil or 0 are rejected rather than read as
				// false.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.SetStyle(arg0);
				return 0;
			}
			else if (count == 3)
			{
				SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// The Lua number is a double, and narrowing it to float can lose precision: 0.1 is
				// stored as the nearest float value.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.SetStyle(arg0, arg1);
				return 0;
			}
			// Zero arguments, or four or more, end here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SwitchLegionItem.SetStyle");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ItemOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.ItemOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Expand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.Expand();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Collapse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.Collapse();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.CloseOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GoToConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)ToLua.CheckObject(L, 1, typeof(SwitchLegionItem));
			obj.GoToConfig();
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
			// ToObject is used instead of CheckObject, so either operand can be any wrapped value.
			// One that is not a UnityEngine.Object makes the cast throw, and the catch turns that
			// into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, which compares the underlying Unity objects
			// and treats destroyed ones as null. Two wrappers of one component compare equal, and
			// so do two destroyed components.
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
	static int get_Event_OnSelected(IntPtr L)
	{
		// o is declared outside the try so that the catch can tell whether the instance in slot 1
		// was ever resolved.
		object o = null;

		try
		{
			// A nil in slot 1 yields a null instance, and reading a member through it throws; the
			// catch then reports the nil-index message below.
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			System.Action<Legion> ret = obj.Event_OnSelected;
			// Hands the stored delegate to Lua as a callable value, so a script can invoke or
			// inspect the current handler.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// With o still null the supplied "index on a nil value" message is raised; otherwise
			// the caught exception itself becomes the Lua error. Every getter and setter below
			// follows this pattern.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnSelected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_OnGoConfig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			System.Action ret = obj.Event_OnGoConfig;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnGoConfig on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_usePage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			string ret = obj.usePage;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index usePage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnSelscted_Inspect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// Crosses as a Lua boolean, not as a number, so a script tests it directly in an if.
			bool ret = obj.OnSelscted_Inspect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelscted_Inspect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noLock_Selscted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			bool ret = obj.noLock_Selscted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noLock_Selscted on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UnityEngine.Transform ret = obj.recycle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UnityEngine.GameObject ret = obj.prefab;
			// Returns the component's current reference, so changes a script makes through it
			// affect that same GameObject.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UIGrid ret = obj.grid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_legionNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UILabel ret = obj.legionNameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index legionNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			TweenScale ret = obj.tweenScale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_collider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UnityEngine.BoxCollider2D ret = obj.collider;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			bool ret = obj.mInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInited on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mRecycleItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// Returns the component's own list object, so Lua calls such as Add or Clear on it
			// change the component's state directly.
			System.Collections.Generic.List<SwitchLegionButton> ret = obj.mRecycleItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRecycleItemList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mUsedItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// Like the recycle list, this is the live list, not a snapshot. Holding it across a
			// Reset in Lua can leave the script with an outdated view if the component replaces
			// the list.
			System.Collections.Generic.List<SwitchLegionButton> ret = obj.mUsedItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUsedItemList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExpanded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			bool ret = obj.mExpanded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExpanded on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mLegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			Legion ret = obj.mLegion;
			// Pushed with PushObject, so the script receives the Legion itself and can pass it
			// back to SwitchToLegion or OnSelected.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLegion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UsePage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			string ret = obj.UsePage;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UsePage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_OnSelected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// CheckDelegate turns the Lua function in slot 2 into an Action<Legion>. The
			// assignment replaces any handler held before rather than adding another one, so only
			// the last script to set it is called.
			System.Action<Legion> arg0 = (System.Action<Legion>)ToLua.CheckDelegate<System.Action<Legion>>(L, 2);
			obj.Event_OnSelected = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnSelected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_OnGoConfig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// Same replacement rule as Event_OnSelected, using a parameterless Action.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_OnGoConfig = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OnGoConfig on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_usePage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// CheckString converts slot 2 to a C# string before it is assigned; a value that
			// cannot be read as a string raises a Lua error.
			string arg0 = ToLua.CheckString(L, 2);
			obj.usePage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index usePage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnSelscted_Inspect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// Slot 2 must be a true Lua boolean, under the same strict rule as SetStyle.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.OnSelscted_Inspect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSelscted_Inspect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noLock_Selscted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.noLock_Selscted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noLock_Selscted on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// The new Transform is type-checked before it is stored; a value of another type
			// raises a Lua error and leaves the member unchanged.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.recycle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.prefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject(L, 2, typeof(UIGrid));
			obj.grid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_legionNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject(L, 2, typeof(UILabel));
			obj.legionNameLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index legionNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			TweenScale arg0 = (TweenScale)ToLua.CheckObject(L, 2, typeof(TweenScale));
			obj.tweenScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_collider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			UnityEngine.BoxCollider2D arg0 = (UnityEngine.BoxCollider2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.BoxCollider2D));
			obj.collider = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Writes the flag through its member with no call to Init, so Init's other work is not
			// done by this assignment.
			obj.mInited = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInited on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mRecycleItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			System.Collections.Generic.List<SwitchLegionButton> arg0 = (System.Collections.Generic.List<SwitchLegionButton>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SwitchLegionButton>));
			// Replaces the whole list reference. From then on the component and the script share
			// the list the script passed in.
			obj.mRecycleItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mRecycleItemList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mUsedItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			System.Collections.Generic.List<SwitchLegionButton> arg0 = (System.Collections.Generic.List<SwitchLegionButton>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SwitchLegionButton>));
			// Same as the recycle list: the component adopts the passed list object itself.
			obj.mUsedItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mUsedItemList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExpanded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Assigns the member as written; neither Expand nor Collapse is called here.
			obj.mExpanded = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExpanded on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mLegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// The new Legion is checked against the Legion type before it is stored.
			Legion arg0 = (Legion)ToLua.CheckObject(L, 2, typeof(Legion));
			obj.mLegion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLegion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UsePage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchLegionItem obj = (SwitchLegionItem)o;
			// Sets the capital-U member, which is registered apart from usePage; assigning one
			// here does not go through the other's setter.
			string arg0 = ToLua.CheckString(L, 2);
			obj.UsePage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UsePage on a nil value");
		}
	}
}
