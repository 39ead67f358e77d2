/*
 * Binds GetRandomHeroSoulEffect for Lua scripts: New builds an effect from a PropId, DoEffect runs
 * it, and UseRandomHeroSoulChestPropCallback hands a JSON reply object to that same instance. Each
 * entry point checks its argument count and types on the Lua stack before calling the C# method,
 * and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

public class GetRandomHeroSoulEffectWrap
{
	public GetRandomHeroSoulEffectWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Naming BasePropEffect as the base lets scripts reach inherited members through this
		// class table.
		L.BeginClass(typeof(GetRandomHeroSoulEffect), typeof(BasePropEffect), "GetRandomHeroSoulEffect");
		L.RegFunction("DoEffect", DoEffect);
		L.RegFunction("UseRandomHeroSoulChestPropCallback", UseRandomHeroSoulChestPropCallback);
		L.RegFunction("New", _CreateGetRandomHeroSoulEffect);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGetRandomHeroSoulEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the one-argument form is accepted; any other count raises a Lua error.
			if (count == 1)
			{
				PropId arg0 = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
				GetRandomHeroSoulEffect obj = new GetRandomHeroSoulEffect(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GetRandomHeroSoulEffect.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only the effect on the stack, the amount defaults to 1, so effect:DoEffect()
			// runs DoEffect(1) and effect:DoEffect(3) runs DoEffect(3).
			if (count == 1)
			{
				GetRandomHeroSoulEffect obj = (GetRandomHeroSoulEffect)ToLua.CheckObject<GetRandomHeroSoulEffect>(L, 1);
				obj.DoEffect(1);
				return 0;
			}
			else if (count == 2)
			{
				GetRandomHeroSoulEffect obj = (GetRandomHeroSoulEffect)ToLua.CheckObject<GetRandomHeroSoulEffect>(L, 1);
				// The Lua number is truncated toward zero, so 2.9 becomes 2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.DoEffect(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GetRandomHeroSoulEffect.DoEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseRandomHeroSoulChestPropCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GetRandomHeroSoulEffect obj = (GetRandomHeroSoulEffect)ToLua.CheckObject<GetRandomHeroSoulEffect>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.UseRandomHeroSoulChestPropCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
