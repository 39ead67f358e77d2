/*
 * Exposes MigrationPropEffect to Lua with a constructor and a DoEffect method, picking the
 * overload from how many arguments are on the Lua stack. New builds an effect from a PropId and
 * pushes it to the script. DoEffect then runs that effect once, or a given number of times.
 */
using System;
using LuaInterface;

public class MigrationPropEffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MigrationPropEffect), typeof(BasePropEffect), "MigrationPropEffect");
		L.RegFunction("DoEffect", new LuaCSFunction(MigrationPropEffectWrap.DoEffect));
		L.RegFunction("New", new LuaCSFunction(MigrationPropEffectWrap._CreateMigrationPropEffect));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMigrationPropEffect(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count. Only the single-PropId form is accepted; any
			// other count raises the ctor error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PropId id = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
				MigrationPropEffect obj = new MigrationPropEffect(id);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MigrationPropEffect.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoEffect(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				MigrationPropEffect migrationPropEffect = (MigrationPropEffect)ToLua.CheckObject<MigrationPropEffect>(L, 1);
				// With only the effect given, a count of 1 is used, so effect:DoEffect() is the
				// same as effect:DoEffect(1).
				migrationPropEffect.DoEffect(1);
				result = 0;
			}
			else if (num == 2)
			{
				MigrationPropEffect migrationPropEffect2 = (MigrationPropEffect)ToLua.CheckObject<MigrationPropEffect>(L, 1);
				// The count is truncated to int, so effect:DoEffect(3.8) passes 3.
				int times = (int)LuaDLL.luaL_checknumber(L, 2);
				migrationPropEffect2.DoEffect(times);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: MigrationPropEffect.DoEffect");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
