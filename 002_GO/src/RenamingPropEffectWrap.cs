/// <summary>
/// Makes RenamingPropEffect available to Lua as a BasePropEffect subclass with a one-argument New
/// taking a PropId and a DoEffect method. It follows the same pattern as the other item-effect
/// binding, without a callback or field: each callback checks the stack, calls the C# object,
/// reports how many values it pushed, and turns thrown exceptions into Lua errors.
/// </summary>
public class RenamingPropEffectWrap
{
	public RenamingPropEffectWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(RenamingPropEffect), typeof(BasePropEffect), "RenamingPropEffect");
		L.RegFunction("DoEffect", new LuaInterface.LuaCSFunction(RenamingPropEffectWrap.DoEffect));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(RenamingPropEffectWrap._CreateRenamingPropEffect));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateRenamingPropEffect(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the one-argument form is accepted; any other count raises an invalid-arguments
			// error through luaL_throw.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PropId propId = (PropId)LuaInterface.ToLua.CheckObject(L, 1, typeof(PropId));
				RenamingPropEffect o = new RenamingPropEffect(propId);
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RenamingPropEffect.New");
			}
		}
		catch (System.Exception e)
		{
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
			// With no extra argument the count is 1; with two stack values the second is checked
			// as a number and truncated, so DoEffect(3.7) runs with 3.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				RenamingPropEffect renamingPropEffect = (RenamingPropEffect)LuaInterface.ToLua.CheckObject<RenamingPropEffect>(L, 1);
				renamingPropEffect.DoEffect(1);
				result = 0;
			}
			else if (num == 2)
			{
				RenamingPropEffect renamingPropEffect2 = (RenamingPropEffect)LuaInterface.ToLua.CheckObject<RenamingPropEffect>(L, 1);
				int num2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				renamingPropEffect2.DoEffect(num2);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RenamingPropEffect.DoEffect");
			}
		}
		catch (System.Exception e)
		{
			// Failures from CheckObject and from DoEffect itself are both caught here and reported
			// as Lua errors.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
