/*
 * Exposes FeatAdaptedItemData to Lua through ToLua, with BaseAdaptedItemData as its base class.
 * Register binds a two-argument constructor, ShowInfoDialog, a tostring hook, one read/write field
 * and five read-only properties to the static callbacks below. Each callback takes the object from
 * stack slot 1, reads or calls the C# member, pushes the value and returns how many values it
 * pushed. Exceptions become Lua errors through toluaL_exception. The lowercase quality and the
 * capitalized Quality are registered separately: the first gets a getter and a setter, the second
 * only a getter.
 */
using System;
using LuaInterface;
using UnityEngine;

public class FeatAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FeatAdaptedItemData), typeof(BaseAdaptedItemData), "FeatAdaptedItemData");
		L.RegFunction("ShowInfoDialog", new LuaCSFunction(FeatAdaptedItemDataWrap.ShowInfoDialog));
		L.RegFunction("New", new LuaCSFunction(FeatAdaptedItemDataWrap._CreateFeatAdaptedItemData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("quality", new LuaCSFunction(FeatAdaptedItemDataWrap.get_quality), new LuaCSFunction(FeatAdaptedItemDataWrap.set_quality));
		// Passing null as the setter leaves these members readable but not assignable through this
		// binding.
		L.RegVar("Quality", new LuaCSFunction(FeatAdaptedItemDataWrap.get_Quality), null);
		L.RegVar("SpriteName", new LuaCSFunction(FeatAdaptedItemDataWrap.get_SpriteName), null);
		L.RegVar("Atlas", new LuaCSFunction(FeatAdaptedItemDataWrap.get_Atlas), null);
		L.RegVar("Name", new LuaCSFunction(FeatAdaptedItemDataWrap.get_Name), null);
		L.RegVar("Count", new LuaCSFunction(FeatAdaptedItemDataWrap.get_Count), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFeatAdaptedItemData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// Slot 1 must be a number and is truncated to int, so 12.8 gives 12.
				int featId = (int)LuaDLL.luaL_checknumber(L, 1);
				// CheckObject with typeof(ItemType) raises a Lua error when slot 2 is not an
				// ItemType value.
				ItemType itemType = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
				FeatAdaptedItemData o = new FeatAdaptedItemData(featId, itemType);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FeatAdaptedItemData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowInfoDialog(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is expected, as in item:ShowInfoDialog(), and nothing is returned
			// to Lua.
			ToLua.CheckArgsCount(L, 1);
			FeatAdaptedItemData featAdaptedItemData = (FeatAdaptedItemData)ToLua.CheckObject<FeatAdaptedItemData>(L, 1);
			featAdaptedItemData.ShowInfoDialog();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_quality(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// If slot 1 holds another type, the cast throws; if it is nil, obj is null and the
			// member read throws. Both cases reach the catch with the nil-index message.
			obj = ToLua.ToObject(L, 1);
			FeatAdaptedItemData featAdaptedItemData = (FeatAdaptedItemData)obj;
			int quality = featAdaptedItemData.quality;
			LuaDLL.lua_pushinteger(L, quality);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index quality on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Quality(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FeatAdaptedItemData featAdaptedItemData = (FeatAdaptedItemData)obj;
			int quality = featAdaptedItemData.Quality;
			LuaDLL.lua_pushinteger(L, quality);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Quality on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SpriteName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FeatAdaptedItemData featAdaptedItemData = (FeatAdaptedItemData)obj;
			string spriteName = featAdaptedItemData.SpriteName;
			// lua_pushstring places the C# string on the Lua stack as a Lua string.
			LuaDLL.lua_pushstring(L, spriteName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpriteName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Atlas(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FeatAdaptedItemData featAdaptedItemData = (FeatAdaptedItemData)obj;
			UIAtlas atlas = featAdaptedItemData.Atlas;
			// UIAtlas is an object reference rather than a number or string, so it goes through
			// the generic ToLua.Push.
			ToLua.Push(L, atlas);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Atlas on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FeatAdaptedItemData featAdaptedItemData = (FeatAdaptedItemData)obj;
			string name = featAdaptedItemData.Name;
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FeatAdaptedItemData featAdaptedItemData = (FeatAdaptedItemData)obj;
			int count = featAdaptedItemData.Count;
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_quality(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FeatAdaptedItemData featAdaptedItemData = (FeatAdaptedItemData)obj;
			// The value is truncated toward zero before it is stored, so Lua 2.5 writes 2; only
			// the lowercase quality field is written.
			int quality = (int)LuaDLL.luaL_checknumber(L, 2);
			featAdaptedItemData.quality = quality;
			// Setters return 0 because an assignment pushes no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index quality on a nil value");
		}
		return result;
	}
}
