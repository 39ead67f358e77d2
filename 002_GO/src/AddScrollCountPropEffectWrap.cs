/// <summary>
/// Binds AddScrollCountPropEffect for Lua scripts as a subclass of BasePropEffect, with a New
/// constructor, DoEffect, UseScrollPropCallback and a read/write mAPResource property. Register
/// must run on the LuaState before scripts reference the class. The constructor and DoEffect count
/// the arguments on the stack, call the matching C# overload, and raise a Lua error for any other
/// count. Every callback turns exceptions into Lua errors through toluaL_exception.
/// </summary>
public class AddScrollCountPropEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(AddScrollCountPropEffect), typeof(BasePropEffect), "AddScrollCountPropEffect");
		L.RegFunction("DoEffect", new LuaInterface.LuaCSFunction(DoEffect));
		L.RegFunction("UseScrollPropCallback", new LuaInterface.LuaCSFunction(UseScrollPropCallback));
		// Scripts create an instance with AddScrollCountPropEffect.New(propId), which maps to the
		// wrapper below.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAddScrollCountPropEffect));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("mAPResource", new LuaInterface.LuaCSFunction(get_mAPResource), new LuaInterface.LuaCSFunction(set_mAPResource));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAddScrollCountPropEffect(System.IntPtr L)
	{
		try
		{
			// Dot-syntax construction puts only the PropId on the stack, so exactly one argument
			// is accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				var propId = (PropId)LuaInterface.ToLua.CheckObject(L, 1, typeof(PropId));
				var effect = new AddScrollCountPropEffect(propId);
				// The new effect is pushed as userdata and is the single value New returns.
				LuaInterface.ToLua.PushObject(L, effect);
				return 1;
			}
			// Calls with zero or with two or more arguments end here with a Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AddScrollCountPropEffect.New");
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DoEffect(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the instance is on the stack, as in effect:DoEffect(), so 1 is passed as the
			// amount.
			if (count == 1)
			{
				var addScrollCountPropEffect = (AddScrollCountPropEffect)LuaInterface.ToLua.CheckObject<AddScrollCountPropEffect>(L, 1);
				addScrollCountPropEffect.DoEffect(1);
				return 0;
			}
			if (count == 2)
			{
				var propEffect = (AddScrollCountPropEffect)LuaInterface.ToLua.CheckObject<AddScrollCountPropEffect>(L, 1);
				// The script's amount is truncated to int, so 2.5 is applied as 2 and -0.9 as 0.
				int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				propEffect.DoEffect(value);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AddScrollCountPropEffect.DoEffect");
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UseScrollPropCallback(System.IntPtr L)
	{
		try
		{
			// The call needs the instance plus one SimpleJson.JsonObject, and any other count
			// raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			var propEffect = (AddScrollCountPropEffect)LuaInterface.ToLua.CheckObject<AddScrollCountPropEffect>(L, 1);
			var json = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			propEffect.UseScrollPropCallback(json);
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mAPResource(System.IntPtr L)
	{
		object target = null;
		try
		{
			// A nil self leaves target null, and the field access then throws, which the catch
			// reports as indexing mAPResource on nil.
			target = LuaInterface.ToLua.ToObject(L, 1);
			var propEffect = (AddScrollCountPropEffect)target;
			var mAPResource = propEffect.mAPResource;
			LuaInterface.ToLua.PushObject(L, mAPResource);
			return 1;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index mAPResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mAPResource(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var propEffect = (AddScrollCountPropEffect)target;
			// Only a Resource passes this check, and anything else raises a Lua error before the
			// field is assigned.
			var mAPResource = (Resource)LuaInterface.ToLua.CheckObject<Resource>(L, 2);
			propEffect.mAPResource = mAPResource;
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index mAPResource on a nil value");
		}
	}
}
