/*
 * Exposes HeroCardIconItem to Lua through ToLua. Register builds a Lua class whose metatable
 * chains to BaseIconItem, and binds two methods, Unity-aware equality, string conversion and
 * property accessors to the static callbacks below. Each callback reads its arguments off the Lua
 * stack, with the item itself at index 1. It then calls into the C# object, pushes any result and
 * returns how many values it pushed. Every callback catches exceptions and hands them to
 * toluaL_exception, so a C# failure surfaces as a Lua error instead of crossing the native
 * boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

public class HeroCardIconItemWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseIconItem as the base lets Lua resolve members registered for the base type
		// when this class does not define them; BeginClass must be closed by the EndClass below
		// before another class is begun.
		L.BeginClass(typeof(HeroCardIconItem), typeof(BaseIconItem), "HeroCardIconItem");
		L.RegFunction("RefreshIcon", RefreshIcon);
		L.RegFunction("OnClickItem", OnClickItem);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("iconSprite", get_iconSprite, set_iconSprite);
		L.RegVar("IconHead", get_IconHead, set_IconHead);
		L.RegVar("IconBox", get_IconBox, set_IconBox);
		L.RegVar("heroName", get_heroName, set_heroName);
		L.RegVar("link", get_link, set_link);
		// A null setter makes PrefabName read-only from Lua, while the other five variables can be
		// both read and assigned.
		L.RegVar("PrefabName", get_PrefabName, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshIcon(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two stack slots are required, the item as self and the data, so calling with
			// dot syntax and no self, or passing extra arguments, raises a Lua error before
			// anything runs.
			ToLua.CheckArgsCount(L, 2);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)ToLua.CheckObject<HeroCardIconItem>(L, 1);
			// CheckObject rejects a value that is not a BaseAdaptedItemData with a Lua argument
			// error, so RefreshIcon is never called with the wrong type.
			BaseAdaptedItemData data = (BaseAdaptedItemData)ToLua.CheckObject<BaseAdaptedItemData>(L, 2);
			heroCardIconItem.RefreshIcon(data);
			// Zero results means the Lua call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClickItem(IntPtr L)
	{
		int result;
		try
		{
			// Only self is accepted; any argument passed after it makes the count check fail.
			ToLua.CheckArgsCount(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)ToLua.CheckObject<HeroCardIconItem>(L, 1);
			heroCardIconItem.OnClickItem();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes this
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded == rather than plain reference equality, so a destroyed item
			// compares equal to a nil on the Lua side.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Unlike the methods, getters check neither argument count nor type; if self is nil
			// the member access throws, and the catch reports it with the message naming this
			// field.
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			UISprite iconSprite = heroCardIconItem.iconSprite;
			ToLua.Push(L, iconSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iconSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconHead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			UITexture iconHead = heroCardIconItem.IconHead;
			ToLua.Push(L, iconHead);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconHead on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconBox(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			UISprite iconBox = heroCardIconItem.IconBox;
			ToLua.Push(L, iconBox);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconBox on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			UILabel heroName = heroCardIconItem.heroName;
			ToLua.Push(L, heroName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_link(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			HeroAdaptedItemData link = heroCardIconItem.link;
			// link holds a data object rather than a UI component, and it is pushed with
			// PushObject instead of the Push overload the component getters use.
			ToLua.PushObject(L, link);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index link on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PrefabName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			string prefabName = heroCardIconItem.PrefabName;
			LuaDLL.lua_pushstring(L, prefabName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PrefabName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			// The new value is type-checked before assignment, so a wrong type raises a Lua error
			// and leaves iconSprite as it was.
			UISprite iconSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			heroCardIconItem.iconSprite = iconSprite;
			// Setters push nothing, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iconSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IconHead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			UITexture iconHead = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			heroCardIconItem.IconHead = iconHead;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconHead on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IconBox(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			UISprite iconBox = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			heroCardIconItem.IconBox = iconBox;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconBox on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			UILabel heroName = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			heroCardIconItem.heroName = heroName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_link(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCardIconItem heroCardIconItem = (HeroCardIconItem)obj;
			// As in the other setters, the check runs before the assignment, so a wrong type
			// leaves link unchanged.
			HeroAdaptedItemData link = (HeroAdaptedItemData)ToLua.CheckObject<HeroAdaptedItemData>(L, 2);
			heroCardIconItem.link = link;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index link on a nil value");
		}
		return result;
	}
}
