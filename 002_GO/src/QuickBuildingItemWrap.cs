/*
 * Registers QuickBuildingItem with Lua as a class derived from MonoBehaviour and binds one method,
 * equality, string conversion and seven members to static callbacks. Each callback receives only
 * the Lua state pointer L. It reads the item from stack index 1 and any new value from index 2,
 * does a single member access, then returns how many values it pushed back onto the stack. Every
 * exception is caught and handed to toluaL_exception, which reports it to the calling script as a
 * Lua error, so the call never unwinds into native Lua code. Register must run before any script
 * touches the type.
 */
using System;
using LuaInterface;

public class QuickBuildingItemWrap
{
	/// <summary>
	/// Each RegVar pairs a getter and a setter under one script-visible name. The lower- and
	/// upper-case names, such as building and Building or isChoosed and IsChoosed, are separate
	/// entries, and each is bound to its own member. All registrations must stay between BeginClass
	/// and EndClass, which open and close the class table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(QuickBuildingItem), typeof(UnityEngine.MonoBehaviour), "QuickBuildingItem");
		L.RegFunction("QuickBuildingItemOnClick", new LuaCSFunction(QuickBuildingItemOnClick));
		// Routing __eq to op_Equality makes script == on two items use Unity object equality
		// rather than plain reference comparison.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("nameLabel", new LuaCSFunction(get_nameLabel), new LuaCSFunction(set_nameLabel));
		L.RegVar("nameSprite", new LuaCSFunction(get_nameSprite), new LuaCSFunction(set_nameSprite));
		L.RegVar("building", new LuaCSFunction(get_building), new LuaCSFunction(set_building));
		L.RegVar("Event_ItemOnClick", new LuaCSFunction(get_Event_ItemOnClick), new LuaCSFunction(set_Event_ItemOnClick));
		L.RegVar("isChoosed", new LuaCSFunction(get_isChoosed), new LuaCSFunction(set_isChoosed));
		L.RegVar("Building", new LuaCSFunction(get_Building), new LuaCSFunction(set_Building));
		L.RegVar("IsChoosed", new LuaCSFunction(get_IsChoosed), new LuaCSFunction(set_IsChoosed));
		L.EndClass();
	}

	/// <summary>
	/// Scripts call this as item:QuickBuildingItemOnClick(). The call requires exactly one
	/// argument, the item itself, and CheckObject raises a script error if that argument is not a
	/// QuickBuildingItem. It returns 0 because it pushes no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuickBuildingItemOnClick(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)ToLua.CheckObject<QuickBuildingItem>(L, 1);
			obj.QuickBuildingItemOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are cast to UnityEngine.Object, so Unity's overloaded == applies, and a
	/// destroyed object compares equal to nil. An operand that is not a Unity object fails the cast
	/// and is reported as a script error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L,2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L,1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L,2);
			bool o= arg0==arg1;
			LuaDLL.lua_pushboolean(L,o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	/// <summary>
	/// All getters follow this pattern. ToLua.ToObject does no type check, so the failure shows up
	/// at the cast or at the member access. o is declared outside the try block so the handler
	/// receives null when the first argument was nil and can raise the "attempt to index" message
	/// instead of a bare exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			UILabel ret = obj.nameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameSprite(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			UISprite ret = obj.nameSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_building(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			Building ret = obj.building;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index building on a nil value");
		}
	}

	/// <summary>
	/// Returns whatever delegate is stored on the item. If a script set it through
	/// set_Event_ItemOnClick, this is the wrapper built around that Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ItemOnClick(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			System.Action<Building> ret = obj.Event_ItemOnClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOnClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isChoosed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			bool ret = obj.isChoosed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isChoosed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Building(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			Building ret = obj.Building;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Building on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsChoosed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			bool ret = obj.IsChoosed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsChoosed on a nil value");
		}
	}

	/// <summary>
	/// Setters take the item at index 1 and the value at index 2. CheckObject rejects a value of
	/// the wrong type with a script error before the assignment, so a failed call leaves the old
	/// value in place.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.nameLabel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nameSprite(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.nameSprite = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_building(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			Building arg0 = (Building)ToLua.CheckObject<Building>(L, 2);
			obj.building = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index building on a nil value");
		}
	}

	/// <summary>
	/// CheckDelegate turns the Lua function at index 2 into an Action&lt;Building&gt;. Plain
	/// assignment replaces any earlier handler rather than adding to it, so after two scripts set
	/// it, only the second one's function remains.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_ItemOnClick(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			System.Action<Building> arg0 = ToLua.CheckDelegate<System.Action<Building>>(L, 2);
			obj.Event_ItemOnClick = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOnClick on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean raises a script error when argument 2 is not a boolean, so numbers such as
	/// 0 or 1 are not accepted as false or true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isChoosed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isChoosed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isChoosed on a nil value");
		}
	}

	/// <summary>
	/// This setter writes the capitalised member Building, which is registered separately from
	/// building. Any link between the two lies in QuickBuildingItem, not in this binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Building(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			Building arg0 = (Building)ToLua.CheckObject<Building>(L, 2);
			obj.Building = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Building on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsChoosed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			QuickBuildingItem obj = (QuickBuildingItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsChoosed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsChoosed on a nil value");
		}
	}
}
