/*
 * Exposes HeroJumper to Lua as a BaseTaskJumper subclass with a no-argument constructor and a Jump
 * method. A script creates a jumper with New and then calls Jump on it.
 */
using System;
using LuaInterface;

public class HeroJumperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroJumper), typeof(BaseTaskJumper), "HeroJumper");
		L.RegFunction("Jump", new LuaCSFunction(Jump));
		L.RegFunction("New", new LuaCSFunction(_CreateHeroJumper));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroJumper(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroJumper obj = new HeroJumper();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroJumper.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Jump(IntPtr L)
	{
		try
		{
			// Exactly one slot is allowed, the receiver of jumper:Jump(). Any extra argument
			// raises a Lua error before Jump runs.
			ToLua.CheckArgsCount(L, 1);
			HeroJumper obj = (HeroJumper)ToLua.CheckObject<HeroJumper>(L, 1);
			obj.Jump();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
