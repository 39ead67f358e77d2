/// <summary>
/// Registers UIButtonIgnoreAlpha with ToLua as a subclass of the UIButton binding, adding only
/// Unity-aware == and tostring; all other members resolve through the base class.
/// </summary>
public class UIButtonIgnoreAlphaWrap
{
	public UIButtonIgnoreAlphaWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIButtonIgnoreAlpha), typeof(UIButton), "UIButtonIgnoreAlpha");
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)UIButtonIgnoreAlphaWrap.op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == on the two UnityEngine.Object operands makes a destroyed
			// button equal null; a non-Unity argument fails the cast and becomes a Lua error.
			bool b = left == right;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
