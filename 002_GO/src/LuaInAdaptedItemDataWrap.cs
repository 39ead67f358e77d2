/*
 * Exposes LuaInAdaptedItemData to Lua through the ToLua binding layer. Register declares the class
 * with BaseAdaptedItemData as its base and maps Lua names to the static callbacks below. Each
 * callback reads its arguments from fixed Lua stack slots, calls the matching C# member, pushes
 * any result and returns how many values it pushed, as the Lua C API requires. Every callback
 * catches all exceptions and hands them to toluaL_exception, so none leaves the callback. Lua
 * scripts can reach these members only after Register has run on their LuaState.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state: every member is static, so the same callbacks serve any LuaState the class is
/// registered on.
/// </summary>
public class LuaInAdaptedItemDataWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every registration, so a new member must be added between
	/// them. Each RegVar takes a getter and a setter, and a null setter leaves the property
	/// read-only. That makes mLuaTable the only one of the ten properties that Lua can assign.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInAdaptedItemData), typeof(BaseAdaptedItemData), "LuaInAdaptedItemData");
		L.RegFunction("HasImplementsInLua", new LuaCSFunction(HasImplementsInLua));
		L.RegFunction("GetCurrentOwnText", new LuaCSFunction(GetCurrentOwnText));
		L.RegFunction("ShowInfoDialog", new LuaCSFunction(ShowInfoDialog));
		// Exposed under the name New, so Lua builds instances with
		// LuaInAdaptedItemData.New(number, itemType) rather than a constructor call.
		L.RegFunction("New", new LuaCSFunction(_CreateLuaInAdaptedItemData));
		// Lets Lua's tostring() and print show the wrapped object through ToLua's shared
		// formatter.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("mLuaTable", new LuaCSFunction(get_mLuaTable), new LuaCSFunction(set_mLuaTable));
		L.RegVar("IconPositionOffset", new LuaCSFunction(get_IconPositionOffset), null);
		L.RegVar("Atlas", new LuaCSFunction(get_Atlas), null);
		L.RegVar("IconScale", new LuaCSFunction(get_IconScale), null);
		L.RegVar("Name", new LuaCSFunction(get_Name), null);
		L.RegVar("Quality", new LuaCSFunction(get_Quality), null);
		L.RegVar("SpriteName", new LuaCSFunction(get_SpriteName), null);
		L.RegVar("PrefabName", new LuaCSFunction(get_PrefabName), null);
		L.RegVar("ExtraInfos", new LuaCSFunction(get_ExtraInfos), null);
		L.RegVar("Count", new LuaCSFunction(get_Count), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateLuaInAdaptedItemData(IntPtr L)
	{
		int result;
		try
		{
			int lastGotParamIndex = LuaDLL.lua_gettop(L);
			if (lastGotParamIndex == 2)
			{
				// luaL_checknumber yields a double and the cast truncates toward zero, so 3.7
				// builds the item with 3 and -2.5 builds it with -2.
				int arg = (int)LuaDLL.luaL_checknumber(L, 1);
				ItemType arg2 = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
				LuaInAdaptedItemData o = new LuaInAdaptedItemData(arg, arg2);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaInAdaptedItemData.New");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HasImplementsInLua(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg = (int)LuaDLL.luaL_checknumber(L, 1);
			ItemType arg2 = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
			bool flag = LuaInAdaptedItemData.HasImplementsInLua(arg, arg2);
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCurrentOwnText(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a LuaInAdaptedItemData. A dot-syntax call
			// with no object, or a call on another type, raises an error before GetCurrentOwnText
			// runs.
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)ToLua.CheckObject<LuaInAdaptedItemData>(L, 1);
			string currentOwnText = luaInAdaptedItemData.GetCurrentOwnText();
			LuaDLL.lua_pushstring(L, currentOwnText);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowInfoDialog(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)ToLua.CheckObject<LuaInAdaptedItemData>(L, 1);
			luaInAdaptedItemData.ShowInfoDialog();
			// Returns 0 because ShowInfoDialog produces nothing, so the Lua call yields no values.
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mLuaTable(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			LuaTable mLuaTable = luaInAdaptedItemData.mLuaTable;
			ToLua.Push(L, mLuaTable);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index mLuaTable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IconPositionOffset(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			// Vector3 is a struct, so the property returns a copy. Changing the pushed vector in
			// Lua does not move the item's offset.
			Vector3 iconPositionOffset = luaInAdaptedItemData.IconPositionOffset;
			ToLua.Push(L, iconPositionOffset);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index IconPositionOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Atlas(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			UIAtlas atlas = luaInAdaptedItemData.Atlas;
			ToLua.Push(L, atlas);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Atlas on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IconScale(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			Vector3 iconScale = luaInAdaptedItemData.IconScale;
			ToLua.Push(L, iconScale);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index IconScale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			string name = luaInAdaptedItemData.Name;
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Quality(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			int quality = luaInAdaptedItemData.Quality;
			// Quality is pushed as a Lua integer, so Lua sees a whole number rather than a float.
			LuaDLL.lua_pushinteger(L, quality);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Quality on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_SpriteName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			string spriteName = luaInAdaptedItemData.SpriteName;
			LuaDLL.lua_pushstring(L, spriteName);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index SpriteName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_PrefabName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			string prefabName = luaInAdaptedItemData.PrefabName;
			LuaDLL.lua_pushstring(L, prefabName);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index PrefabName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ExtraInfos(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			Dictionary<string, string> extraInfos = luaInAdaptedItemData.ExtraInfos;
			ToLua.PushSealed(L, extraInfos);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index ExtraInfos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			int count = luaInAdaptedItemData.Count;
			// Count is pushed the same way as Quality, as a Lua integer.
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mLuaTable(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInAdaptedItemData luaInAdaptedItemData = (LuaInAdaptedItemData)o;
			LuaTable mLuaTable = ToLua.CheckLuaTable(L, 2);
			luaInAdaptedItemData.mLuaTable = mLuaTable;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index mLuaTable on a nil value");
		}
		return result;
	}
}
