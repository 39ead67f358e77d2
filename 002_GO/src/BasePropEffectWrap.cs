/// <summary>
/// Exposes a prop-effect object to Lua scripts under the name BasePropEffect, with a DoEffect
/// method, a string conversion and a propId field that scripts can read and write. Each static
/// callback reads its arguments from the Lua stack, calls the matching C# member, pushes any result
/// back and returns how many values it pushed. A C# exception inside a callback is turned into a
/// Lua error instead of escaping into the native call.
/// </summary>
public class BasePropEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BasePropEffect), typeof(object), "BasePropEffect");
		L.RegFunction("DoEffect", new LuaInterface.LuaCSFunction(BasePropEffectWrap.DoEffect));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("propId", new LuaInterface.LuaCSFunction(BasePropEffectWrap.get_propId), new LuaInterface.LuaCSFunction(BasePropEffectWrap.set_propId));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DoEffect(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// A colon call puts the object at stack index 1, so a count of 1 means no explicit
			// arguments and the slot defaults to 1, while a count of 2 reads the slot from index
			// 2; any other count raises a Lua error naming the method.
			if (num == 1)
			{
				BasePropEffect basePropEffect = (BasePropEffect)LuaInterface.ToLua.CheckObject<BasePropEffect>(L, 1);
				basePropEffect.DoEffect(1);
				result = 0;
			}
			else if (num == 2)
			{
				BasePropEffect basePropEffect2 = (BasePropEffect)LuaInterface.ToLua.CheckObject<BasePropEffect>(L, 1);
				// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua
				// value of 2.7 becomes slot 2.
				int slot = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				basePropEffect2.DoEffect(slot);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BasePropEffect.DoEffect");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_propId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BasePropEffect basePropEffect = (BasePropEffect)obj;
			PropId propId = basePropEffect.propId;
			LuaInterface.ToLua.Push(L, (System.Enum)propId);
			result = 1;
		}
		catch (System.Exception e)
		{
			// ToObject does not check the type, so a nil receiver leaves obj null and the member
			// access throws; the catch passes obj along with a message that reports indexing a nil
			// value.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index propId on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_propId(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BasePropEffect basePropEffect = (BasePropEffect)obj;
			PropId propId = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			basePropEffect.propId = propId;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index propId on a nil value");
		}
		return result;
	}
}
