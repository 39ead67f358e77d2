/*
 * Makes HeroDetailJumper available to Lua under the same name, with BaseTaskJumper as its base
 * class. It adds a one-number constructor, a Jump method and a read/write hero field. Register
 * must run on the Lua state before any script uses the class. Each callback reads its arguments
 * from the Lua stack and returns the count of values it pushed back.
 */
using System;
using LuaInterface;

public class HeroDetailJumperWrap
{
	public HeroDetailJumperWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class and EndClass closes it. Every RegFunction and RegVar call
		// between them is attached to HeroDetailJumper, so new registrations must stay inside this
		// pair.
		L.BeginClass(typeof(HeroDetailJumper), typeof(BaseTaskJumper), "HeroDetailJumper");
		L.RegFunction("Jump", Jump);
		L.RegFunction("New", _CreateHeroDetailJumper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("hero", new LuaInterface.LuaCSFunction(get_hero), new LuaInterface.LuaCSFunction(set_hero));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method under ahead-of-time compilation. Every
	/// callback in these files carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateHeroDetailJumper(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// luaL_checknumber raises a Lua error when slot 1 is not a number. The cast to int
				// drops any fraction, so 7.9 builds a jumper with 7.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				HeroDetailJumper obj = new HeroDetailJumper(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroDetailJumper.New");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Jump(System.IntPtr L)
	{
		try
		{
			// Lua calls Jump with colon syntax, so its single required argument is the jumper
			// itself.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroDetailJumper obj = (HeroDetailJumper)LuaInterface.ToLua.CheckObject<HeroDetailJumper>(L, 1);
			obj.Jump();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hero(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. If slot 1 is
		// nil, the cast yields null and obj.hero throws, and the error is reported as an attempt
		// to index hero on a nil value.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroDetailJumper obj = (HeroDetailJumper)o;
			Hero ret = obj.hero;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hero(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroDetailJumper obj = (HeroDetailJumper)o;
			// The new Hero is read from slot 2, because slot 1 holds the jumper being assigned to.
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
			obj.hero = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}
}
