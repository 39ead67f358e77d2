/*
 * Binds the BaseIconItem component into a Lua state so scripts can refresh it, click it, compare
 * two items with ==, and read or write its type and prefab name. Register maps each Lua name to
 * one of the static callbacks below. Each callback reads its arguments from the Lua stack, with
 * the item at index 1. It calls the component, pushes any result and returns how many values it
 * pushed. Exceptions are caught and turned into Lua errors.
 */
using System;
using LuaInterface;

public class BaseIconItemWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar between this call and EndClass attaches to the BaseIconItem
		// class, which is declared with MonoBehaviour as its base.
		L.BeginClass(typeof(BaseIconItem), typeof(UnityEngine.MonoBehaviour), "BaseIconItem");
		L.RegFunction("RefreshIcon", RefreshIcon);
		L.RegFunction("OnClickItem", OnClickItem);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mItemType", get_mItemType, set_mItemType);
		L.RegVar("mPrefabName", get_mPrefabName, set_mPrefabName);
		L.RegVar("ItemType", get_ItemType, set_ItemType);
		// A null setter leaves PrefabName read-only from Lua, while mPrefabName stays writable.
		L.RegVar("PrefabName", get_PrefabName, null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the static method be handed to native Lua as a callback under
	/// ahead-of-time compiled builds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshIcon(IntPtr L)
	{
		try
		{
			// A call such as item:RefreshIcon(data) puts the item at index 1 and the data at index
			// 2, so the count is two.
			ToLua.CheckArgsCount(L, 2);
			BaseIconItem obj = (BaseIconItem)ToLua.CheckObject<BaseIconItem>(L, 1);
			BaseAdaptedItemData arg0 = (BaseAdaptedItemData)ToLua.CheckObject<BaseAdaptedItemData>(L, 2);
			obj.RefreshIcon(arg0);
			// Returning 0 tells Lua that no values were pushed.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClickItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseIconItem obj = (BaseIconItem)ToLua.CheckObject<BaseIconItem>(L, 1);
			obj.OnClickItem();
			return 0;
		}
		catch(Exception e)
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
			// ToObject does no type check here, so any two Unity objects can be compared, not only
			// icon items.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mItemType(IntPtr L)
	{
		// o is declared before the try so the catch can pass along the object it read, with a
		// message naming the member, when the read fails, for example on a nil item.
		object o = null;
		try
		{
			// Getters read the item without a type check; a wrong type fails at the cast and is
			// reported through the catch.
			o = ToLua.ToObject(L, 1);
			BaseIconItem obj = (BaseIconItem)o;
			ItemType ret = obj.mItemType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mItemType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPrefabName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BaseIconItem obj = (BaseIconItem)o;
			string ret = obj.mPrefabName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPrefabName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BaseIconItem obj = (BaseIconItem)o;
			ItemType ret = obj.ItemType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrefabName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BaseIconItem obj = (BaseIconItem)o;
			string ret = obj.PrefabName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrefabName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mItemType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BaseIconItem obj = (BaseIconItem)o;
			// The new value comes from index 2 and must be an ItemType, or CheckObject raises an
			// error.
			ItemType arg0 = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
			obj.mItemType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mItemType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPrefabName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BaseIconItem obj = (BaseIconItem)o;
			// CheckString requires a string at index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.mPrefabName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPrefabName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BaseIconItem obj = (BaseIconItem)o;
			ItemType arg0 = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
			obj.ItemType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemType on a nil value");
		}
	}
}
