/*
 * Registers the AreaItem component with the Lua runtime and supplies the static callbacks Lua
 * calls for its methods, operators and fields. Register opens a class table with MonoBehaviour as
 * the base, binds each Lua name to a callback, and then closes it. Each callback gets the raw Lua
 * state, reads its arguments by stack position, pushes any result and returns how many values it
 * pushed. Instance members take the object at index 1, and setters take the new value at index 2.
 * Every callback catches exceptions and turns them into a Lua error through toluaL_exception, so
 * no managed exception crosses back into native Lua code.
 */
using System;
using LuaInterface;

public class AreaItemWrap
{
	public AreaItemWrap()
	{
	}

	/// <summary>
	/// BeginClass must come before the RegFunction and RegVar calls and EndClass after them,
	/// because the bindings attach to the class table that is open at that point. Each RegVar joins
	/// a getter and a setter under one Lua key. Keys are case-sensitive, so areaId and AreaId are
	/// separate Lua fields bound to separate members, as are currentAreaItem and CurrentAreaItem.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AreaItem), typeof(UnityEngine.MonoBehaviour), "AreaItem");
		L.RegFunction("Start", new LuaCSFunction(AreaItemWrap.Start));
		L.RegFunction("OnClick", new LuaCSFunction(AreaItemWrap.OnClick));
		L.RegFunction("__eq", new LuaCSFunction(AreaItemWrap.op_Equality));
		// String conversion uses the shared ToLua handler instead of a callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("currentAreaItem", new LuaCSFunction(AreaItemWrap.get_currentAreaItem), new LuaCSFunction(AreaItemWrap.set_currentAreaItem));
		L.RegVar("Event_AreaButtonOnClick", new LuaCSFunction(AreaItemWrap.get_Event_AreaButtonOnClick), new LuaCSFunction(AreaItemWrap.set_Event_AreaButtonOnClick));
		L.RegVar("areaName", new LuaCSFunction(AreaItemWrap.get_areaName), new LuaCSFunction(AreaItemWrap.set_areaName));
		L.RegVar("areaName1", new LuaCSFunction(AreaItemWrap.get_areaName1), new LuaCSFunction(AreaItemWrap.set_areaName1));
		L.RegVar("foreground", new LuaCSFunction(AreaItemWrap.get_foreground), new LuaCSFunction(AreaItemWrap.set_foreground));
		L.RegVar("foreground1", new LuaCSFunction(AreaItemWrap.get_foreground1), new LuaCSFunction(AreaItemWrap.set_foreground1));
		L.RegVar("sprites", new LuaCSFunction(AreaItemWrap.get_sprites), new LuaCSFunction(AreaItemWrap.set_sprites));
		L.RegVar("areaId", new LuaCSFunction(AreaItemWrap.get_areaId), new LuaCSFunction(AreaItemWrap.set_areaId));
		L.RegVar("AreaId", new LuaCSFunction(AreaItemWrap.get_AreaId), new LuaCSFunction(AreaItemWrap.set_AreaId));
		L.RegVar("AreaName", new LuaCSFunction(AreaItemWrap.get_AreaName), new LuaCSFunction(AreaItemWrap.set_AreaName));
		L.RegVar("CurrentAreaItem", new LuaCSFunction(AreaItemWrap.get_CurrentAreaItem), new LuaCSFunction(AreaItemWrap.set_CurrentAreaItem));
		L.EndClass();
	}

	/// <summary>
	/// Requires exactly one argument, the instance, as passed by a Lua call such as item:Start().
	/// CheckObject raises a Lua error if that argument is not an AreaItem. The callback returns 0
	/// because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AreaItem obj = (AreaItem)ToLua.CheckObject<AreaItem>(L, 1);
			obj.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Follows the same one-argument pattern as Start, so a script can run the click handling on an
	/// item without a real UI event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AreaItem obj = (AreaItem)ToLua.CheckObject<AreaItem>(L, 1);
			obj.OnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Bound as the __eq metamethod and always given two operands. ToObject does not check their
	/// types, so a value that is not a UnityEngine.Object fails the cast and comes back to Lua as
	/// an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both values are typed as UnityEngine.Object, so this uses Unity's overloaded ==
			// operator and not plain reference equality.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static member: no instance is read from the stack, and the shared static field is pushed
	/// directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentAreaItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, AreaItem.currentAreaItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Declaring o outside the try lets the catch pass it to toluaL_exception along with the
	/// "attempt to index ... on a nil value" text, so a nil receiver is reported as an indexing
	/// error. Every instance getter and setter below follows this pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_AreaButtonOnClick(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			Action<AreaItem> event_AreaButtonOnClick = areaItem.Event_AreaButtonOnClick;
			// Pushes the stored Action<AreaItem> delegate as it is, which may be null if none is
			// assigned.
			ToLua.Push(L, event_AreaButtonOnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_AreaButtonOnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_areaName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			UILabel label = areaItem.areaName;
			ToLua.Push(L, label);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index areaName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_areaName1(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			UILabel label = areaItem.areaName1;
			ToLua.Push(L, label);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index areaName1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_foreground(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			UnityEngine.GameObject gameObject = areaItem.foreground;
			// GameObject values are pushed with PushSealed<T>, while labels and arrays in this
			// class go through the general Push overloads.
			ToLua.PushSealed<UnityEngine.GameObject>(L, gameObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index foreground on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_foreground1(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			UnityEngine.GameObject gameObject = areaItem.foreground1;
			ToLua.PushSealed<UnityEngine.GameObject>(L, gameObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index foreground1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sprites(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			UISprite[] array = areaItem.sprites;
			// Pushes the whole UISprite array as a single Lua value.
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index sprites on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_areaId(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			int areaId = areaItem.areaId;
			// The int field is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, areaId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index areaId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AreaId(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			// Reads the AreaId property, which is a different member from the areaId field read by
			// get_areaId.
			int areaId = areaItem.AreaId;
			LuaDLL.lua_pushinteger(L, areaId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index AreaId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AreaName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			string areaName = areaItem.AreaName;
			// Pushes the property's value as a Lua string.
			LuaDLL.lua_pushstring(L, areaName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index AreaName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentAreaItem(IntPtr L)
	{
		int result;
		try
		{
			// Static property, so no instance argument is used.
			ToLua.Push(L, AreaItem.CurrentAreaItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static setter: the assigned value is read from index 2 and index 1 is ignored, so no
	/// instance is needed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentAreaItem(IntPtr L)
	{
		int result;
		try
		{
			AreaItem currentAreaItem = (AreaItem)ToLua.CheckObject<AreaItem>(L, 2);
			AreaItem.currentAreaItem = currentAreaItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The Lua value at index 2 must convert to Action&lt;AreaItem&gt;. Assigning it replaces any
	/// delegate already stored in the field; it does not combine with it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_AreaButtonOnClick(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			// CheckDelegate raises a Lua error if index 2 cannot become an Action<AreaItem>.
			Action<AreaItem> event_AreaButtonOnClick = (Action<AreaItem>)ToLua.CheckDelegate<Action<AreaItem>>(L, 2);
			areaItem.Event_AreaButtonOnClick = event_AreaButtonOnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_AreaButtonOnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_areaName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			// Index 2 must be a UILabel, otherwise CheckObject raises a Lua error before the field
			// changes.
			UILabel areaName = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			areaItem.areaName = areaName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index areaName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_areaName1(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			UILabel areaName = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			areaItem.areaName1 = areaName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index areaName1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_foreground(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			// Uses the non-generic CheckObject with a Type argument; a value of any other type
			// raises a Lua error before the assignment.
			UnityEngine.GameObject foreground = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			areaItem.foreground = foreground;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index foreground on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_foreground1(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			UnityEngine.GameObject foreground = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			areaItem.foreground1 = foreground;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index foreground1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprites(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			// CheckObjectArray builds a UISprite[] from the Lua value at index 2, and the field is
			// then set to that array, replacing the old reference.
			UISprite[] sprites = ToLua.CheckObjectArray<UISprite>(L, 2);
			areaItem.sprites = sprites;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index sprites on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_areaId(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			// luaL_checknumber returns a double that is then cast to int, which truncates toward
			// zero. For example, 3.7 stores 3 and -2.5 stores -2. A non-number raises a Lua error.
			int areaId = (int)LuaDLL.luaL_checknumber(L, 2);
			areaItem.areaId = areaId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index areaId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AreaId(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			// Same conversion as set_areaId, but the value goes through the AreaId property setter
			// instead of the areaId field.
			int areaId = (int)LuaDLL.luaL_checknumber(L, 2);
			areaItem.AreaId = areaId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index AreaId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AreaName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			AreaItem areaItem = (AreaItem)o;
			// CheckString raises a Lua error if index 2 is not a usable string, so the property is
			// not assigned.
			string areaName = ToLua.CheckString(L, 2);
			areaItem.AreaName = areaName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index AreaName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurrentAreaItem(IntPtr L)
	{
		int result;
		try
		{
			// Sets the static CurrentAreaItem property from index 2. This is separate from the
			// currentAreaItem field that set_currentAreaItem writes.
			AreaItem currentAreaItem = (AreaItem)ToLua.CheckObject<AreaItem>(L, 2);
			AreaItem.CurrentAreaItem = currentAreaItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
