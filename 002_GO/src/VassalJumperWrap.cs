/// <summary>
/// Exposes VassalJumper to Lua as a subclass of BaseTaskJumper, with a parameterless New, a
/// tostring hook and a Jump method. Jump is called as j:Jump() with no extra arguments and returns
/// nothing to Lua.
/// </summary>
public class VassalJumperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming BaseTaskJumper as the base lets Lua find members registered for that base class
		// on VassalJumper instances.
		L.BeginClass(typeof(VassalJumper), typeof(BaseTaskJumper), "VassalJumper");
		L.RegFunction("Jump", Jump);
		L.RegFunction("New", _CreateVassalJumper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateVassalJumper(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				VassalJumper obj = new VassalJumper();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VassalJumper.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Jump(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is expected, the instance; j:Jump(1) fails the count check and
			// surfaces as a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VassalJumper obj = (VassalJumper)LuaInterface.ToLua.CheckObject<VassalJumper>(L, 1);
			obj.Jump();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
