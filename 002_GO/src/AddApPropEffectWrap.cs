/// <summary>
/// Gives Lua scripts a constructor, two methods and one read/write property for AddApPropEffect,
/// registered as a subclass of BasePropEffect so the base class's bindings also apply. Register
/// must run before any script uses the class. New and DoEffect choose their behavior by how many
/// arguments are on the Lua stack and raise a Lua error for counts they do not handle.
/// UseHamPropCallback forwards a SimpleJson object to the effect unchanged, and every exception
/// becomes a Lua error.
/// </summary>
public class AddApPropEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(AddApPropEffect), typeof(BasePropEffect), "AddApPropEffect");
		L.RegFunction("DoEffect", new LuaInterface.LuaCSFunction(DoEffect));
		L.RegFunction("UseHamPropCallback", new LuaInterface.LuaCSFunction(UseHamPropCallback));
		// Registering the constructor wrapper as New lets scripts write
		// AddApPropEffect.New(propId).
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAddApPropEffect));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("mAPResource", new LuaInterface.LuaCSFunction(get_mAPResource), new LuaInterface.LuaCSFunction(set_mAPResource));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAddApPropEffect(System.IntPtr L)
	{
		try
		{
			// New is called with dot syntax, so there is no self on the stack and the only
			// expected argument is the PropId.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				// The non-generic CheckObject checks slot 1 against PropId, and the result is cast
				// back to that type.
				var propId = (PropId)LuaInterface.ToLua.CheckObject(L, 1, typeof(PropId));
				var effect = new AddApPropEffect(propId);
				LuaInterface.ToLua.PushObject(L, effect);
				return 1;
			}
			// Any other argument count, such as New() or New(a, b), raises this Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AddApPropEffect.New");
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
			// One argument means the script passed only the instance, as in effect:DoEffect(), and
			// the amount defaults to 1.
			if (count == 1)
			{
				var addApPropEffect = (AddApPropEffect)LuaInterface.ToLua.CheckObject<AddApPropEffect>(L, 1);
				addApPropEffect.DoEffect(1);
				return 0;
			}
			if (count == 2)
			{
				var propEffect2 = (AddApPropEffect)LuaInterface.ToLua.CheckObject<AddApPropEffect>(L, 1);
				// With two arguments the amount is truncated toward zero, so 3.7 becomes 3.
				int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				propEffect2.DoEffect(value);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AddApPropEffect.DoEffect");
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UseHamPropCallback(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the instance and a SimpleJson.JsonObject.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			var propEffect = (AddApPropEffect)LuaInterface.ToLua.CheckObject<AddApPropEffect>(L, 1);
			var json = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			propEffect.UseHamPropCallback(json);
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
			target = LuaInterface.ToLua.ToObject(L, 1);
			var addApPropEffect = (AddApPropEffect)target;
			var mAPResource = addApPropEffect.mAPResource;
			// PushObject hands the Resource to Lua as userdata, so the script gets the same object
			// the effect holds.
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
			var addApPropEffect = (AddApPropEffect)target;
			// CheckObject<Resource> raises a Lua error unless slot 2 holds a Resource.
			var mAPResource = (Resource)LuaInterface.ToLua.CheckObject<Resource>(L, 2);
			addApPropEffect.mAPResource = mAPResource;
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index mAPResource on a nil value");
		}
	}
}
