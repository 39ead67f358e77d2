/// <summary>
/// Makes RedBagPropEffect available to Lua as a subclass of BasePropEffect: Register builds the
/// class table, and each static callback below reads its arguments from the Lua stack and forwards
/// them to the C# object. Each callback returns how many values it pushed back, which is how Lua
/// learns the number of results. No C# exception is let out across the native boundary; every
/// callback catches it and hands it to toluaL_exception so it surfaces as a Lua error. The
/// mAPResource getter and setter let scripts read and replace that field directly.
/// </summary>
public class RedBagPropEffectWrap
{
	public RedBagPropEffectWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass goes into this class table, with
		// BasePropEffect named as its base.
		L.BeginClass(typeof(RedBagPropEffect), typeof(BasePropEffect), "RedBagPropEffect");
		L.RegFunction("DoEffect", new LuaInterface.LuaCSFunction(RedBagPropEffectWrap.DoEffect));
		L.RegFunction("UseScrollPropCallback", new LuaInterface.LuaCSFunction(RedBagPropEffectWrap.UseScrollPropCallback));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(RedBagPropEffectWrap._CreateRedBagPropEffect));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Both a getter and a setter are supplied, so mAPResource is read-write from Lua.
		L.RegVar("mAPResource", new LuaInterface.LuaCSFunction(RedBagPropEffectWrap.get_mAPResource), new LuaInterface.LuaCSFunction(RedBagPropEffectWrap.set_mAPResource));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateRedBagPropEffect(System.IntPtr L)
	{
		int result;
		try
		{
			// The argument count picks the overload, and only the single PropId form exists:
			// New(x) works, while New() or New(x, y) raises a Lua error through luaL_throw.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PropId propId = (PropId)LuaInterface.ToLua.CheckObject(L, 1, typeof(PropId));
				RedBagPropEffect o = new RedBagPropEffect(propId);
				// Returning 1 tells Lua that one value, the new wrapped effect, was left on the
				// stack.
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RedBagPropEffect.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns any C# exception, including a failed CheckObject, into a Lua error.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DoEffect(System.IntPtr L)
	{
		int result;
		try
		{
			// With only the object on the stack, as in effect:DoEffect(), the count defaults to 1;
			// a second stack value overrides it.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				RedBagPropEffect redBagPropEffect = (RedBagPropEffect)LuaInterface.ToLua.CheckObject<RedBagPropEffect>(L, 1);
				redBagPropEffect.DoEffect(1);
				result = 0;
			}
			else if (num == 2)
			{
				RedBagPropEffect redBagPropEffect2 = (RedBagPropEffect)LuaInterface.ToLua.CheckObject<RedBagPropEffect>(L, 1);
				// The cast truncates the Lua number toward zero, so DoEffect(2.9) passes 2.
				int num2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				redBagPropEffect2.DoEffect(num2);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RedBagPropEffect.DoEffect");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UseScrollPropCallback(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly two stack values are required, the effect and a SimpleJson.JsonObject; any
			// other count is rejected before either is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			RedBagPropEffect redBagPropEffect = (RedBagPropEffect)LuaInterface.ToLua.CheckObject<RedBagPropEffect>(L, 1);
			SimpleJson.JsonObject jsonObject = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			redBagPropEffect.UseScrollPropCallback(jsonObject);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mAPResource(System.IntPtr L)
	{
		// obj is declared outside the try so the catch receives whatever was at slot 1, possibly
		// null, along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RedBagPropEffect redBagPropEffect = (RedBagPropEffect)obj;
			Resource mAPResource = redBagPropEffect.mAPResource;
			LuaInterface.ToLua.PushObject(L, mAPResource);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAPResource on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mAPResource(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RedBagPropEffect redBagPropEffect = (RedBagPropEffect)obj;
			// The new value must be a Resource; anything else fails the check and becomes a Lua
			// error before the field is assigned.
			Resource mAPResource = (Resource)LuaInterface.ToLua.CheckObject<Resource>(L, 2);
			redBagPropEffect.mAPResource = mAPResource;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAPResource on a nil value");
		}
		return result;
	}
}
