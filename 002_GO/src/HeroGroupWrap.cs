/*
 * Exposes HeroGroup to Lua as a class built with a no-argument constructor, with read-write fields
 * for its storage type, storage id and hero id list. Register must run on the LuaState first. Each
 * getter or setter pulls the receiver from stack slot 1 and, for setters, the new value from slot
 * 2. Any C# exception is then reported as a Lua error.
 */
using System;
using LuaInterface;

public class HeroGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroGroup), typeof(object), "HeroGroup");
		L.RegFunction("New", new LuaCSFunction(_CreateHeroGroup));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("heroStorageType", new LuaCSFunction(get_heroStorageType), new LuaCSFunction(set_heroStorageType));
		L.RegVar("storageId", new LuaCSFunction(get_storageId), new LuaCSFunction(set_storageId));
		L.RegVar("heroIdList", new LuaCSFunction(get_heroIdList), new LuaCSFunction(set_heroIdList));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroGroup(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments, and anything passed makes it throw, so fields are filled
			// in by assignment after construction.
			if (count == 0)
			{
				HeroGroup obj = new HeroGroup();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroGroup.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroStorageType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroup obj = (HeroGroup)o;
			HeroStorageType ret = obj.heroStorageType;
			// The enum value goes back through ToLua.Push, while the int id below is pushed as a
			// plain Lua integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroStorageType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_storageId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroup obj = (HeroGroup)o;
			int ret = obj.storageId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storageId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroup obj = (HeroGroup)o;
			System.Collections.Generic.List<HeroId> ret = obj.heroIdList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIdList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroStorageType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroup obj = (HeroGroup)o;
			// Slot 2 is checked against the HeroStorageType Type. A value of another type raises a
			// Lua error and leaves the field unchanged.
			HeroStorageType arg0 = (HeroStorageType)ToLua.CheckObject(L, 2, typeof(HeroStorageType));
			obj.heroStorageType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroStorageType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_storageId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroup obj = (HeroGroup)o;
			// luaL_checknumber raises an error on a non-number and returns a double, which the
			// cast truncates toward zero: 3.9 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.storageId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storageId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroup obj = (HeroGroup)o;
			// A value that is not a List<HeroId> raises a Lua error, and the field is written only
			// after the check passes.
			System.Collections.Generic.List<HeroId> arg0 = (System.Collections.Generic.List<HeroId>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<HeroId>));
			obj.heroIdList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIdList on a nil value");
		}
	}
}
