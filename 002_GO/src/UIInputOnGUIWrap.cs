/// <summary>
/// Registers UIInputOnGUI with a Lua state as a MonoBehaviour subclass that exposes only __eq and
/// __tostring; op_Equality reads two arguments from the Lua stack and pushes one boolean result.
/// </summary>
public class UIInputOnGUIWrap
{
	public UIInputOnGUIWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIInputOnGUI), typeof(UnityEngine.MonoBehaviour), "UIInputOnGUI");
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == applies and
			// a destroyed object compares equal to null.
			bool c = a == b;
			LuaInterface.LuaDLL.lua_pushboolean(L, c);
			return 1;
		}
		catch (System.Exception e)
		{
			// A wrong argument count or a failed cast ends up here and is handed to
			// toluaL_exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
