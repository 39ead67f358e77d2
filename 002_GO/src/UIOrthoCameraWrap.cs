/// <summary>
/// Registers UIOrthoCamera as a Lua class under MonoBehaviour with only equality and string
/// metamethods, so Lua can hold, compare and print instances but reaches none of their own members.
/// op_Equality requires exactly two arguments, compares them with Unity's object equality and
/// pushes one boolean.
/// </summary>
public class UIOrthoCameraWrap
{
	public UIOrthoCameraWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIOrthoCamera), typeof(UnityEngine.MonoBehaviour), "UIOrthoCamera");
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UIOrthoCameraWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		int result;

		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object o1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = o1 == o2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}

		return result;
	}
}
