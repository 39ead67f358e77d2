/*
 * Registers the MLPException marker attribute with a Lua state, exposing only a no-argument
 * constructor and string conversion.
 */
using System;
using LuaInterface;

public class MLPExceptionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MLPException), typeof(System.Attribute), "MLPException");
		L.RegFunction("New", _CreateMLPException);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMLPException(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments creates an instance; passing any argument ends in a
			// Lua error.
			if (count == 0)
			{
				MLPException obj = new MLPException();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MLPException.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}
