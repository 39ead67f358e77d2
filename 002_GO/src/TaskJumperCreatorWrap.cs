/// <summary>
/// Exposes TaskJumperCreator to Lua with a zero-argument New and a static CreateTaskJumper that
/// turns three Lua numbers into a BaseTaskJumper and returns it to the script.
/// </summary>
public class TaskJumperCreatorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TaskJumperCreator), typeof(System.Object), "TaskJumperCreator");
		L.RegFunction("CreateTaskJumper", new LuaInterface.LuaCSFunction(TaskJumperCreatorWrap.CreateTaskJumper));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(TaskJumperCreatorWrap._CreateTaskJumperCreator));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTaskJumperCreator(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TaskJumperCreator obj = new TaskJumperCreator();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TaskJumperCreator.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateTaskJumper(System.IntPtr L)
	{
		try
		{
			// CreateTaskJumper is static, so there is no receiver: exactly three numbers fill
			// arguments 1 to 3, each truncated to Int32, and the call is written with a dot as
			// TaskJumperCreator.CreateTaskJumper(a, b, c), since a colon call adds the class table
			// and fails the count.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			BaseTaskJumper o = TaskJumperCreator.CreateTaskJumper(arg0, arg1, arg2);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
