/*
 * Exposes FamilyTeamStorage to Lua through a no-argument constructor, four methods, two read-write
 * fields and five read-only properties. Each method wrapper first checks the argument count and
 * the type of every slot, then forwards to the C# object and pushes any result. Property wrappers
 * read the object from slot 1 and push one value, as the member bindings do. Method errors go to
 * toluaL_exception without the object, while accessor errors also carry a message naming the
 * property.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class FamilyTeamStorageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(FamilyTeamStorage), typeof(System.Object), "FamilyTeamStorage");
		L.RegFunction("AddHero", new LuaInterface.LuaCSFunction(AddHero));
		L.RegFunction("RemoveHero", new LuaInterface.LuaCSFunction(RemoveHero));
		L.RegFunction("SetHerosToList", new LuaInterface.LuaCSFunction(SetHerosToList));
		L.RegFunction("Sort", new LuaInterface.LuaCSFunction(Sort));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateFamilyTeamStorage));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Event_Hero_Changed", new LuaInterface.LuaCSFunction(get_Event_Hero_Changed), new LuaInterface.LuaCSFunction(set_Event_Hero_Changed));
		L.RegVar("mHeroList", new LuaInterface.LuaCSFunction(get_mHeroList), new LuaInterface.LuaCSFunction(set_mHeroList));
		// A null setter makes this property, and the four registered after it, read-only from Lua,
		// so assigning to them from a script raises an error.
		L.RegVar("CurrentHero", new LuaInterface.LuaCSFunction(get_CurrentHero), null);
		L.RegVar("MaxHeroCount", new LuaInterface.LuaCSFunction(get_MaxHeroCount), null);
		L.RegVar("Heros", new LuaInterface.LuaCSFunction(get_Heros), null);
		L.RegVar("HeroStorageType", new LuaInterface.LuaCSFunction(get_HeroStorageType), null);
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), null);
		L.EndClass();
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFamilyTeamStorage(IntPtr L)
	{
		try
		{
			// Only a call with no arguments builds an object, and any arguments lead to
			// luaL_throw.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				FamilyTeamStorage obj = new FamilyTeamStorage();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilyTeamStorage.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddHero(IntPtr L)
	{
		try
		{
			// The count of 2 includes the storage itself, because storage:AddHero(hero) places
			// self in slot 1 and the hero in slot 2.
			ToLua.CheckArgsCount(L, 2);
			FamilyTeamStorage obj = (FamilyTeamStorage)ToLua.CheckObject<FamilyTeamStorage>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.AddHero(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveHero(IntPtr L)
	{
		try
		{
			// The same self-plus-hero layout applies here, and each slot is type-checked before
			// the storage's RemoveHero runs.
			ToLua.CheckArgsCount(L, 2);
			FamilyTeamStorage obj = (FamilyTeamStorage)ToLua.CheckObject<FamilyTeamStorage>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.RemoveHero(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHerosToList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FamilyTeamStorage obj = (FamilyTeamStorage)ToLua.CheckObject<FamilyTeamStorage>(L, 1);
			// Slot 2 must hold a value that matches List<Hero>, checked through the non-generic
			// CheckObject.
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			obj.SetHerosToList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		try
		{
			// Three arguments are required: self followed by two heroes. Sort's int result is
			// handed back to Lua unchanged as an integer.
			ToLua.CheckArgsCount(L, 3);
			FamilyTeamStorage obj = (FamilyTeamStorage)ToLua.CheckObject<FamilyTeamStorage>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			Hero arg1 = (Hero)ToLua.CheckObject<Hero>(L, 3);
			int o = obj.Sort(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Hero_Changed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			Action<Hero> ret = obj.Event_Hero_Changed;
			// The Action<Hero> delegate currently held by the storage is pushed to Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Hero_Changed on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mHeroList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			List<Hero> ret = obj.mHeroList;
			// The list is pushed with PushSealed, while Heros below is typed IList<Hero> and
			// pushed with PushObject.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroList on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentHero(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			Hero ret = obj.CurrentHero;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentHero on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxHeroCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			int ret = obj.MaxHeroCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHeroCount on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Heros(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			// Heros has no setter in Register, so scripts can read it but not assign it.
			System.Collections.Generic.IList<Hero> ret = obj.Heros;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Heros on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroStorageType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			HeroStorageType ret = obj.HeroStorageType;
			// HeroStorageType is pushed with ToLua.Push, in the same way FamilyTeamState is pushed
			// in the member bindings.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroStorageType on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			int ret = obj.Id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Hero_Changed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			// CheckDelegate converts the Lua value in slot 2 to an Action<Hero>. The assignment
			// replaces the whole field, so any handlers that were attached before are dropped.
			System.Action<Hero> arg0 = (System.Action<Hero>)ToLua.CheckDelegate<System.Action<Hero>>(L, 2);
			obj.Event_Hero_Changed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Hero_Changed on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mHeroList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			FamilyTeamStorage obj = (FamilyTeamStorage)o;
			// Assigning from Lua swaps in a new list object once it has passed the List<Hero> type
			// check.
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.mHeroList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroList on a nil value");
		}
	}
}
