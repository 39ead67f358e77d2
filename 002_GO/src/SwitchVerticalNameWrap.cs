/*
 * Exposes SwitchVerticalName to Lua under the same name. Register installs a class table whose
 * methods and properties map to the static callbacks below. Each callback reads its arguments from
 * the Lua stack, with the widget itself in slot 1. It then calls or reads the matching member and
 * returns how many values it pushed back. Method callbacks check the argument count first, while
 * Init picks among its C# overloads by count and type. Getters and setters share one pattern, in
 * which any exception becomes a Lua error, and Register must run on a LuaState before scripts use
 * the class.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and works only on the Lua stack it is handed,
/// so one set of callbacks serves every widget instance.
/// </summary>
public class SwitchVerticalNameWrap
{
	/// <summary>
	/// BeginClass names MonoBehaviour as the base, so the class table inherits from that wrapper.
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because EndClass
	/// closes the table and later registrations land elsewhere.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SwitchVerticalName), typeof(UnityEngine.MonoBehaviour), "SwitchVerticalName");
		L.RegFunction("Update", Update);
		L.RegFunction("ButtonConfigOnClick", ButtonConfigOnClick);
		L.RegFunction("Init", Init);
		L.RegFunction("ResetItem", ResetItem);
		L.RegFunction("ItemOnClick", ItemOnClick);
		L.RegFunction("RefreshName", RefreshName);
		L.RegFunction("ButtonPopOnClick", ButtonPopOnClick);
		L.RegFunction("ButtonCloseOnClick", ButtonCloseOnClick);
		// __eq and __tostring are metamethods, so Lua's == and tostring() on a widget reach
		// op_Equality and tolua's shared string conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and setter under one Lua name, so reading or writing
		// widget.name routes to them; names are case-sensitive, so currentIndex and CurrentIndex
		// are two separate entries.
		L.RegVar("tweenScale", get_tweenScale, set_tweenScale);
		L.RegVar("alignPrivot", get_alignPrivot, set_alignPrivot);
		L.RegVar("switchButtonPrefab", get_switchButtonPrefab, set_switchButtonPrefab);
		L.RegVar("nameLabel", get_nameLabel, set_nameLabel);
		L.RegVar("root", get_root, set_root);
		L.RegVar("grid", get_grid, set_grid);
		L.RegVar("recycle", get_recycle, set_recycle);
		L.RegVar("backgroud", get_backgroud, set_backgroud);
		L.RegVar("nameDic", get_nameDic, set_nameDic);
		L.RegVar("buttonItemsDic", get_buttonItemsDic, set_buttonItemsDic);
		L.RegVar("currentIndex", get_currentIndex, set_currentIndex);
		L.RegVar("isExtended", get_isExtended, set_isExtended);
		L.RegVar("changeTitle", get_changeTitle, set_changeTitle);
		L.RegVar("Event_ConfigButtonOnClick", get_Event_ConfigButtonOnClick, set_Event_ConfigButtonOnClick);
		L.RegVar("Event_IndexChanged", get_Event_IndexChanged, set_Event_IndexChanged);
		// Registered beside currentIndex; both take and return an integer, but each pair reads and
		// writes its own member of SwitchVerticalName.
		L.RegVar("CurrentIndex", get_CurrentIndex, set_CurrentIndex);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// CheckArgsCount counts the widget too, so widget:Update() passes exactly 1; any other
			// count raises a Lua error before the object is read.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds a SwitchVerticalName, so obj has
			// the right type when the call runs.
			SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
			obj.Update();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// An exception thrown by the widget is turned into a Lua error here instead of
			// escaping across the native boundary, and toluaL_exception's return value becomes
			// this callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ButtonConfigOnClick(IntPtr L)
	{
		try
		{
			// Same one-argument shape as Update: only the widget is passed, so
			// widget:ButtonConfigOnClick() with anything extra fails the count check.
			ToLua.CheckArgsCount(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
			obj.ButtonConfigOnClick();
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
			// lua_gettop gives the number of arguments including the widget, so widget:Init(names,
			// 2) yields a count of 3.
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried top to bottom. One is taken only when the count matches and
			// TypeChecker accepts every listed type starting at slot 2. When a value would pass
			// both the List<string> and the string[] check, the List<string> overload wins because
			// it is tested first.
			if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<string>>(L, 2))
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				// ToObject is used without a second check because CheckTypes has just accepted
				// slot 2 as a List<string>.
				System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.ToObject(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string[]>(L, 2))
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				// ToStringArray builds the string[] argument from slot 2 once CheckTypes has
				// accepted it as string[].
				string[] arg0 = ToLua.ToStringArray(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Collections.Generic.List<string>, System.Int32>(L, 2))
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.ToObject(L, 2);
				// The cast drops any fraction toward zero, so a Lua 2.9 arrives as 2 and -1.5 as
				// -1.
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string[], System.Int32>(L, 2))
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				string[] arg0 = ToLua.ToStringArray(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<System.Int32, System.String>, System.Action>(L, 2))
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				System.Collections.Generic.Dictionary<System.Int32, System.String> arg0 = (System.Collections.Generic.Dictionary<System.Int32, System.String>)ToLua.ToObject(L, 2);
				System.Action arg1 = ToLua.CheckDelegate<System.Action>(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Collections.Generic.Dictionary<System.Int32, System.String>, System.Action, System.Int32>(L, 2))
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				System.Collections.Generic.Dictionary<System.Int32, System.String> arg0 = (System.Collections.Generic.Dictionary<System.Int32, System.String>)ToLua.ToObject(L, 2);
				System.Action arg1 = ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				obj.Init(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string[], System.Int32, System.Boolean>(L, 2))
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				string[] arg0 = ToLua.ToStringArray(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				// CheckTypes has already required a boolean in slot 4, so lua_toboolean only ever
				// sees true or false here.
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.Init(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Collections.Generic.List<string>, System.Int32, System.Boolean>(L, 2))
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.ToObject(L, 2);
				int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.Init(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
				System.Collections.Generic.Dictionary<System.Int32, System.String> arg0 = (System.Collections.Generic.Dictionary<System.Int32, System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, System.String>));
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.Init(arg0, arg1, arg2, arg3);
				return 0;
			}

			// Reached when no branch matched. For example, widget:Init() gives a count of 1, and
			// widget:Init(names, "x") fails every count-3 type check; luaL_throw raises a Lua
			// error with this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SwitchVerticalName.Init");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetItem(IntPtr L)
	{
		try
		{
			// Only the widget is passed; the count check rejects extra arguments before ResetItem
			// runs.
			ToLua.CheckArgsCount(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
			obj.ResetItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ItemOnClick(IntPtr L)
	{
		try
		{
			// Takes two arguments, the widget and a SwitchButtonItem, and both are type-checked
			// before ItemOnClick runs, so an item of the wrong type raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
			SwitchButtonItem arg0 = (SwitchButtonItem)ToLua.CheckObject<SwitchButtonItem>(L, 2);
			obj.ItemOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshName(IntPtr L)
	{
		try
		{
			// Same single-argument pattern: the count check, then the widget type check, then the
			// call.
			ToLua.CheckArgsCount(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
			obj.RefreshName();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonPopOnClick(IntPtr L)
	{
		try
		{
			// Single-argument call like RefreshName; the widget is the only value read from the
			// stack.
			ToLua.CheckArgsCount(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
			obj.ButtonPopOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonCloseOnClick(IntPtr L)
	{
		try
		{
			// Single-argument call; any exception inside ButtonCloseOnClick is reported to Lua by
			// the catch below.
			ToLua.CheckArgsCount(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 1);
			obj.ButtonCloseOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so the cast to UnityEngine.Object throws for any other
			// object, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so two references to the same object
			// compare equal and a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			// Pushes the one boolean that Lua's == receives, which is why the callback returns 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tweenScale(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message. If slot 1 held nil, o stays null and reading tweenScale throws,
		// which is the case that message describes.
		object o = null;

		try
		{
			// ToObject performs no type check, so the cast on the next line is what rejects a
			// value that is not a SwitchVerticalName.
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			TweenScale ret = obj.tweenScale;
			// Push chooses the Lua form from the value's type and leaves exactly one value on the
			// stack, matching the return of 1.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alignPrivot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			AlignPrivot ret = obj.alignPrivot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alignPrivot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_switchButtonPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UnityEngine.GameObject ret = obj.switchButtonPrefab;
			// The GameObject goes through PushSealed rather than Push, as do the two dictionary
			// getters below; each still leaves one value for Lua.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchButtonPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UILabel ret = obj.nameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_root(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UnityEngine.Transform ret = obj.root;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index root on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UIGrid ret = obj.grid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UnityEngine.Transform ret = obj.recycle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_backgroud(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UISprite ret = obj.backgroud;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroud on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// Scripts receive the Dictionary<int, string> object the widget holds through
			// PushSealed, with int keys mapped to strings.
			System.Collections.Generic.Dictionary<System.Int32, System.String> ret = obj.nameDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonItemsDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// Values have the same SwitchButtonItem type that ItemOnClick accepts, so an entry
			// read here can be passed straight to that method.
			System.Collections.Generic.Dictionary<System.Int32, SwitchButtonItem> ret = obj.buttonItemsDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonItemsDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			int ret = obj.currentIndex;
			// lua_pushinteger hands the int to Lua as a number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isExtended(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			bool ret = obj.isExtended;
			// Pushed as a Lua boolean, so scripts can test it directly in a condition.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isExtended on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_changeTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			bool ret = obj.changeTitle;
			// Same boolean push as isExtended, read from the changeTitle member.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index changeTitle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ConfigButtonOnClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// Returns whichever Action is currently stored on the widget; the Event_IndexChanged
			// getter below does the same for its Action<int>.
			System.Action ret = obj.Event_ConfigButtonOnClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ConfigButtonOnClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_IndexChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			System.Action<System.Int32> ret = obj.Event_IndexChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_IndexChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// Reads CurrentIndex, not the currentIndex member exposed earlier, because each name
			// has its own getter and setter pair.
			int ret = obj.CurrentIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tweenScale(IntPtr L)
	{
		object o = null;

		try
		{
			// In every setter, slot 1 is the widget and slot 2 the new value. The value is
			// type-checked before the assignment, so a wrong type raises a Lua error and leaves
			// the member unchanged.
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			TweenScale arg0 = (TweenScale)ToLua.CheckObject<TweenScale>(L, 2);
			obj.tweenScale = arg0;
			// Returns 0 because an assignment gives Lua nothing back.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_alignPrivot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// AlignPrivot uses the non-generic CheckObject with an explicit Type, as do the
			// GameObject and dictionary setters; both forms raise a Lua error for a value of the
			// wrong type.
			AlignPrivot arg0 = (AlignPrivot)ToLua.CheckObject(L, 2, typeof(AlignPrivot));
			obj.alignPrivot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alignPrivot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_switchButtonPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.switchButtonPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchButtonPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.nameLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_root(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// root and recycle are both Transform members, so their setters run the same check and
			// differ only in which member they write.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.root = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index root on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.grid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.recycle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_backgroud(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.backgroud = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroud on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nameDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// Replaces the whole dictionary reference; entries in the previous dictionary are not
			// merged into the new one.
			System.Collections.Generic.Dictionary<System.Int32, System.String> arg0 = (System.Collections.Generic.Dictionary<System.Int32, System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, System.String>));
			obj.nameDic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buttonItemsDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			System.Collections.Generic.Dictionary<System.Int32, SwitchButtonItem> arg0 = (System.Collections.Generic.Dictionary<System.Int32, SwitchButtonItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, SwitchButtonItem>));
			obj.buttonItemsDic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonItemsDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// luaL_checknumber raises a Lua error for a non-number, and the cast then drops any
			// fraction, so 3.7 stores 3. This setter performs no range check, so a negative index
			// is stored exactly as given.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currentIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isExtended(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// luaL_checkboolean accepts only a Lua boolean, so writing 0 or nil raises a Lua error
			// instead of reading as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isExtended = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isExtended on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_changeTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// Stores the flag and calls nothing else; the shown title changes only when other
			// widget code reads it.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.changeTitle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index changeTitle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_ConfigButtonOnClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// CheckDelegate converts the Lua value in slot 2 into an Action. Plain assignment
			// replaces any callback stored before rather than adding to it.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_ConfigButtonOnClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ConfigButtonOnClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_IndexChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// The stored Action<int> takes one int, so the Lua function supplied here receives a
			// single number whenever it is invoked.
			System.Action<System.Int32> arg0 = (System.Action<System.Int32>)ToLua.CheckDelegate<System.Action<System.Int32>>(L, 2);
			obj.Event_IndexChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_IndexChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SwitchVerticalName obj = (SwitchVerticalName)o;
			// Writes through CurrentIndex rather than currentIndex, using the same number check
			// and truncation as set_currentIndex.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CurrentIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentIndex on a nil value");
		}
	}
}
