/*
 * Exposes LuaInHeroStorage to Lua through ToLua, registered with object as its base so Lua sees no
 * other C# parent. New builds a storage from a Lua table. AddHero, RemoveHero and SetHerosToList
 * forward a Hero or a List<Hero> to the storage, and Sort takes two heroes and returns an integer.
 * Property callbacks read or write single members. Each callback reads fixed stack slots, pushes
 * any result and returns the count pushed, and all exceptions are reported to Lua through
 * toluaL_exception.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Stateless: every member is static, so the same callbacks serve any LuaState the class is
/// registered on.
/// </summary>
public class LuaInHeroStorageWrap
{
	/// <summary>
	/// Of the six properties, only mLuaTable and mHeroList get setters. MaxHeroCount, Heros,
	/// HeroStorageType and Id pass null and are read-only from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaInHeroStorage), typeof(object), "LuaInHeroStorage");
		L.RegFunction("AddHero", new LuaCSFunction(AddHero));
		L.RegFunction("RemoveHero", new LuaCSFunction(RemoveHero));
		L.RegFunction("SetHerosToList", new LuaCSFunction(SetHerosToList));
		L.RegFunction("Sort", new LuaCSFunction(Sort));
		L.RegFunction("New", new LuaCSFunction(_CreateLuaInHeroStorage));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("mLuaTable", new LuaCSFunction(get_mLuaTable), new LuaCSFunction(set_mLuaTable));
		L.RegVar("mHeroList", new LuaCSFunction(get_mHeroList), new LuaCSFunction(set_mHeroList));
		L.RegVar("MaxHeroCount", new LuaCSFunction(get_MaxHeroCount), null);
		L.RegVar("Heros", new LuaCSFunction(get_Heros), null);
		L.RegVar("HeroStorageType", new LuaCSFunction(get_HeroStorageType), null);
		L.RegVar("Id", new LuaCSFunction(get_Id), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateLuaInHeroStorage(IntPtr L)
	{
		int result;
		try
		{
			int lastGotParamIndex = LuaDLL.lua_gettop(L);
			if (lastGotParamIndex == 1)
			{
				LuaTable arg = ToLua.CheckLuaTable(L, 1);
				LuaInHeroStorage o = new LuaInHeroStorage(arg);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaInHeroStorage.New");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddHero(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)ToLua.CheckObject<LuaInHeroStorage>(L, 1);
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			luaInHeroStorage.AddHero(hero);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RemoveHero(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)ToLua.CheckObject<LuaInHeroStorage>(L, 1);
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			luaInHeroStorage.RemoveHero(hero);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetHerosToList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)ToLua.CheckObject<LuaInHeroStorage>(L, 1);
			// Slot 2 is checked against List<Hero> through the non-generic CheckObject, and the
			// cast on this line relies on that check having passed.
			List<Hero> list = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			luaInHeroStorage.SetHerosToList(list);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)ToLua.CheckObject<LuaInHeroStorage>(L, 1);
			Hero item = (Hero)ToLua.CheckObject<Hero>(L, 2);
			Hero item2 = (Hero)ToLua.CheckObject<Hero>(L, 3);
			int num = luaInHeroStorage.Sort(item, item2);
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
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
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)o;
			LuaTable mLuaTable = luaInHeroStorage.mLuaTable;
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
	private static int get_mHeroList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)o;
			List<Hero> mHeroList = luaInHeroStorage.mHeroList;
			// mHeroList is the concrete List<Hero> field and is pushed with PushSealed. The Heros
			// property below is typed as IList<Hero> and is pushed with PushObject instead.
			ToLua.PushSealed(L, mHeroList);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index mHeroList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_MaxHeroCount(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)o;
			int maxHeroCount = luaInHeroStorage.MaxHeroCount;
			LuaDLL.lua_pushinteger(L, maxHeroCount);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index MaxHeroCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Heros(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)o;
			IList<Hero> heros = luaInHeroStorage.Heros;
			ToLua.PushObject(L, heros);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Heros on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_HeroStorageType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)o;
			HeroStorageType heroStorageType = luaInHeroStorage.HeroStorageType;
			// The HeroStorageType value goes through ToLua's general Push overload instead of a
			// direct integer push.
			ToLua.Push(L, heroStorageType);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index HeroStorageType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)o;
			int id = luaInHeroStorage.Id;
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Id on a nil value");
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
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)o;
			LuaTable mLuaTable = ToLua.CheckLuaTable(L, 2);
			luaInHeroStorage.mLuaTable = mLuaTable;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index mLuaTable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mHeroList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			LuaInHeroStorage luaInHeroStorage = (LuaInHeroStorage)o;
			List<Hero> mHeroList = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			luaInHeroStorage.mHeroList = mHeroList;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index mHeroList on a nil value");
		}
		return result;
	}
}
