/// <summary>
/// Lets Lua create a ProduceJumper with a no-argument New and then call Jump on it. Register names
/// BaseTaskJumper as the base, so Lua lookups for members not registered here fall through to that
/// class's binding. Each callback turns a C# exception into a Lua error instead of letting it
/// escape.
/// </summary>
public class ProduceJumperWrap
{
	public ProduceJumperWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ProduceJumper), typeof(BaseTaskJumper), "ProduceJumper");
		L.RegFunction("Jump", new LuaInterface.LuaCSFunction(ProduceJumperWrap.Jump));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(ProduceJumperWrap._CreateProduceJumper));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateProduceJumper(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ProduceJumper obj = new ProduceJumper();
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ProduceJumper.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Jump(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver may be on the stack, so a dot call such as jumper.Jump() fails the
			// count check; colon syntax is needed. Nothing is pushed back, hence 0 results.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ProduceJumper produceJumper = (ProduceJumper)LuaInterface.ToLua.CheckObject<ProduceJumper>(L, 1);
			produceJumper.Jump();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
