/*
 * Exposes HeroIconItem to Lua under its BaseIconItem parent, adding two refresh methods,
 * Unity-style equality, a read-write iconSprite and a read-only PrefabName. Method callbacks check
 * the argument count and types before forwarding to the component. Field callbacks report a nil
 * receiver with an indexing message.
 */
using System;
using LuaInterface;

public class HeroIconItemWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseIconItem as the base lets lookups that miss here fall through to the parent's
		// registered members.
		L.BeginClass(typeof(HeroIconItem), typeof(BaseIconItem), "HeroIconItem");
		L.RegFunction("RefreshIcon", new LuaCSFunction(RefreshIcon));
		L.RegFunction("RefreshByHeroId", new LuaCSFunction(RefreshByHeroId));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("iconSprite", new LuaCSFunction(get_iconSprite), new LuaCSFunction(set_iconSprite));
		// PrefabName is registered with a null setter, so scripts can only read it.
		L.RegVar("PrefabName", new LuaCSFunction(get_PrefabName), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshIcon(IntPtr L)
	{
		try
		{
			// Two slots are needed: the receiver from a colon call, and the item data, which must
			// be a BaseAdaptedItemData or a subtype of it.
			ToLua.CheckArgsCount(L, 2);
			HeroIconItem obj = (HeroIconItem)ToLua.CheckObject<HeroIconItem>(L, 1);
			BaseAdaptedItemData arg0 = (BaseAdaptedItemData)ToLua.CheckObject<BaseAdaptedItemData>(L, 2);
			obj.RefreshIcon(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshByHeroId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroIconItem obj = (HeroIconItem)ToLua.CheckObject<HeroIconItem>(L, 1);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
			obj.RefreshByHeroId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both sides use ToObject, so nil is allowed and compared as null. Unity's == also
			// treats a destroyed object as equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	private static int get_iconSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroIconItem obj = (HeroIconItem)o;
			UISprite ret = obj.iconSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PrefabName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroIconItem obj = (HeroIconItem)o;
			string ret = obj.PrefabName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrefabName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroIconItem obj = (HeroIconItem)o;
			// CheckObject<UISprite> rejects a value that is not a sprite with a Lua error before
			// the field is assigned.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.iconSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconSprite on a nil value");
		}
	}
}
