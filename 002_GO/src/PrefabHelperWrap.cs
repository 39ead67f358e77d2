/// <summary>
/// Exposes PrefabHelper to Lua with only a no-argument constructor and string conversion. Register
/// must run on the LuaState before scripts call PrefabHelper.New.
/// </summary>
public class PrefabHelperWrap
{
	public PrefabHelperWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PrefabHelper), typeof(System.Object), "PrefabHelper");
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PrefabHelperWrap._CreatePrefabHelper));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreatePrefabHelper(System.IntPtr L)
	{
		int result;
		try
		{
			// Only a call with nothing on the stack builds an instance; any argument raises a Lua
			// error instead of being ignored.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				PrefabHelper obj = new PrefabHelper();
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PrefabHelper.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
