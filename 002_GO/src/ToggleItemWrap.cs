/*
 * Binds the ToggleItem MonoBehaviour into a Lua state so scripts can call Init, ItemOnClick and
 * Refresh, compare instances, and read or assign its selected object, its Event_ValueChanged
 * callback and its selection flags. Register builds the class table once. Each callback takes the
 * component from stack slot 1, and setters and Init take one more value from slot 2. Exceptions
 * are caught and returned to Lua as errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ToggleItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ToggleItem), typeof(MonoBehaviour), "ToggleItem");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("ItemOnClick", new LuaCSFunction(ItemOnClick));
		L.RegFunction("Refresh", new LuaCSFunction(Refresh));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("selected", new LuaCSFunction(get_selected), new LuaCSFunction(set_selected));
		L.RegVar("Event_ValueChanged", new LuaCSFunction(get_Event_ValueChanged), new LuaCSFunction(set_Event_ValueChanged));
		L.RegVar("isSelected", new LuaCSFunction(get_isSelected), new LuaCSFunction(set_isSelected));
		// Passing null as the setter makes IsSelected read-only from Lua. Lua names are
		// case-sensitive, so this is a separate member from the writable isSelected registered
		// above, and a script must use the right casing.
		L.RegVar("IsSelected", new LuaCSFunction(get_IsSelected), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// Init takes the component plus one boolean, so exactly two arguments are expected, as
			// in item:Init(true).
			ToLua.CheckArgsCount(L, 2);
			ToggleItem toggleItem = (ToggleItem)ToLua.CheckObject<ToggleItem>(L, 1);
			bool ignoreEvent = LuaDLL.luaL_checkboolean(L, 2);
			toggleItem.Init(ignoreEvent);
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ItemOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToggleItem toggleItem = (ToggleItem)ToLua.CheckObject<ToggleItem>(L, 1);
			toggleItem.ItemOnClick();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Refresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToggleItem toggleItem = (ToggleItem)ToLua.CheckObject<ToggleItem>(L, 1);
			toggleItem.Refresh();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object3 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// As in the other binding, a destroyed item compares equal to nil, and a value that is
			// not a Unity object fails the cast and becomes a Lua error.
			bool o = object2 == object3;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selected(IntPtr L)
	{
		// Capturing o before the cast lets the catch report a nil or destroyed item with the
		// message below instead of a bare exception.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleItem obj = (ToggleItem)o;
			GameObject selected = obj.selected;
			ToLua.PushSealed(L, selected);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index selected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_ValueChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleItem obj = (ToggleItem)o;
			Action event_ValueChanged = obj.Event_ValueChanged;
			// The stored delegate is handed to Lua as it is, so a script can pass it back to the
			// setter to restore it.
			ToLua.Push(L, event_ValueChanged);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Event_ValueChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isSelected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleItem toggleItem = (ToggleItem)o;
			bool b = toggleItem.isSelected;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index isSelected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSelected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleItem toggleItem = (ToggleItem)o;
			bool b = toggleItem.IsSelected;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index IsSelected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleItem toggleItem = (ToggleItem)o;
			// A value in slot 2 that is not a GameObject raises a Lua error, and selected keeps
			// its old object.
			GameObject @object = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			toggleItem.selected = @object;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index selected on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_ValueChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleItem toggleItem = (ToggleItem)o;
			// CheckDelegate turns the script value in slot 2 into an Action before anything is
			// assigned, so a rejected value leaves the old callback in place.
			Action @event = (Action)ToLua.CheckDelegate<Action>(L, 2);
			// Plain assignment replaces the whole delegate and drops every handler attached
			// earlier, including any that C# code added.
			toggleItem.Event_ValueChanged = @event;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Event_ValueChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isSelected(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleItem toggleItem = (ToggleItem)o;
			// Only isSelected is written here. The read-only IsSelected is a separate member and
			// is not set by this call.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			toggleItem.isSelected = flag;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index isSelected on a nil value");
		}
	}
}
