/*
 * Exposes HeroGroupStorage to Lua as a class with a one-argument constructor, a Reset method and
 * three read-write fields. Register must run on the LuaState before scripts touch the type. After
 * that, each callback reads its receiver and arguments off the Lua stack, forwards them to the C#
 * object, and returns how many results it pushed. C# exceptions are caught and turned into Lua
 * errors, so they never unwind through the native Lua call.
 */
using System;
using LuaInterface;

public class HeroGroupStorageWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass lands in the HeroGroupStorage
		// metatable. RegVar pairs a getter and a setter that run when a script reads or assigns
		// that field.
		L.BeginClass(typeof(HeroGroupStorage), typeof(object), "HeroGroupStorage");
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("New", new LuaCSFunction(_CreateHeroGroupStorage));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("mHeroGroup", new LuaCSFunction(get_mHeroGroup), new LuaCSFunction(set_mHeroGroup));
		L.RegVar("mHeroStorage", new LuaCSFunction(get_mHeroStorage), new LuaCSFunction(set_mHeroStorage));
		L.RegVar("mHeroList", new LuaCSFunction(get_mHeroList), new LuaCSFunction(set_mHeroList));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroGroupStorage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the exact form HeroGroupStorage.New(group) is accepted. Zero or two arguments
			// fall to the error branch, and a first argument that is not a HeroGroup fails inside
			// CheckObject.
			if (count == 1)
			{
				HeroGroup arg0 = (HeroGroup)ToLua.CheckObject<HeroGroup>(L, 1);
				HeroGroupStorage obj = new HeroGroupStorage(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroGroupStorage.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			// Two slots are required because a colon call storage:Reset(group) puts the receiver
			// at index 1 and the group at index 2.
			ToLua.CheckArgsCount(L, 2);
			HeroGroupStorage obj = (HeroGroupStorage)ToLua.CheckObject<HeroGroupStorage>(L, 1);
			HeroGroup arg0 = (HeroGroup)ToLua.CheckObject<HeroGroup>(L, 2);
			obj.Reset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroGroup(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject is used rather than CheckObject, so a nil receiver yields null here. The
			// cast succeeds, the field access then throws, and the handler reports the nil-index
			// message.
			o = ToLua.ToObject(L, 1);
			HeroGroupStorage obj = (HeroGroupStorage)o;
			HeroGroup ret = obj.mHeroGroup;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupStorage obj = (HeroGroupStorage)o;
			IHeroStorage ret = obj.mHeroStorage;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroStorage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupStorage obj = (HeroGroupStorage)o;
			System.Collections.Generic.List<Hero> ret = obj.mHeroList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupStorage obj = (HeroGroupStorage)o;
			HeroGroup arg0 = (HeroGroup)ToLua.CheckObject<HeroGroup>(L, 2);
			// The setter returns 0 because it pushes nothing back to Lua.
			obj.mHeroGroup = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupStorage obj = (HeroGroupStorage)o;
			// The field is typed by the IHeroStorage interface, so any wrapped object implementing
			// it passes CheckObject. A value that does not implement it raises a Lua error before
			// the field is touched.
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject<IHeroStorage>(L, 2);
			obj.mHeroStorage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroStorage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupStorage obj = (HeroGroupStorage)o;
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
