/// <summary>
/// Exposes a task jumper to Lua as BaseTaskJumper, with one Jump method that takes no arguments
/// beyond the receiver. A wrong argument count or a receiver that is not a BaseTaskJumper becomes a
/// Lua error rather than a C# exception.
/// </summary>
public class BaseTaskJumperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BaseTaskJumper), typeof(object), "BaseTaskJumper");
		L.RegFunction("Jump", new LuaInterface.LuaCSFunction(BaseTaskJumperWrap.Jump));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Jump(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseTaskJumper baseTaskJumper = (BaseTaskJumper)LuaInterface.ToLua.CheckObject<BaseTaskJumper>(L, 1);
			baseTaskJumper.Jump();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
