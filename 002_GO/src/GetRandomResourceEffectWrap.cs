/*
 * Binds GetRandomResourceEffect for Lua scripts, with BasePropEffect as its base. A script creates
 * the effect from a PropId with New, triggers it with DoEffect, and later passes the reply JSON
 * object to UseRandomResourcePropCallback on the same instance. Wrong counts or types raise Lua
 * errors, and exceptions from the C# side are converted the same way.
 */
using System;
using LuaInterface;

public class GetRandomResourceEffectWrap
{
	public GetRandomResourceEffectWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GetRandomResourceEffect), typeof(BasePropEffect), "GetRandomResourceEffect");
		L.RegFunction("DoEffect", DoEffect);
		L.RegFunction("UseRandomResourcePropCallback", UseRandomResourcePropCallback);
		L.RegFunction("New", _CreateGetRandomResourceEffect);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGetRandomResourceEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				PropId arg0 = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
				GetRandomResourceEffect obj = new GetRandomResourceEffect(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GetRandomResourceEffect.New");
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

			if (count == 1)
			{
				GetRandomResourceEffect obj = (GetRandomResourceEffect)ToLua.CheckObject<GetRandomResourceEffect>(L, 1);
				// A call without an amount behaves like DoEffect(1); a second argument is
				// truncated to an int, so 4.5 runs DoEffect(4).
				obj.DoEffect(1);
				return 0;
			}
			else if (count == 2)
			{
				GetRandomResourceEffect obj = (GetRandomResourceEffect)ToLua.CheckObject<GetRandomResourceEffect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.DoEffect(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GetRandomResourceEffect.DoEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseRandomResourcePropCallback(IntPtr L)
	{
		try
		{
			// Exactly two values are required: the effect in slot 1 and a SimpleJson.JsonObject in
			// slot 2. A mismatch raises a Lua error before the callback runs.
			ToLua.CheckArgsCount(L, 2);
			GetRandomResourceEffect obj = (GetRandomResourceEffect)ToLua.CheckObject<GetRandomResourceEffect>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.UseRandomResourcePropCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
