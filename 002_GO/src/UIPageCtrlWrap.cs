/// <summary>
/// Makes UIPageCtrl callable from Lua. Register adds Start and Update methods, plus equality and
/// string metamethods, to a Lua class derived from MonoBehaviour. Start and Update each require
/// exactly one argument, the instance, check that it is a UIPageCtrl, call the matching method and
/// push nothing. Any exception, including one from a wrong argument type or count, is raised as a
/// Lua error.
/// </summary>
public class UIPageCtrlWrap
{
	public UIPageCtrlWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIPageCtrl), typeof(UnityEngine.MonoBehaviour), "UIPageCtrl");
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(UIPageCtrlWrap.Start));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(UIPageCtrlWrap.Update));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UIPageCtrlWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		int result;

		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIPageCtrl obj = (UIPageCtrl)LuaInterface.ToLua.CheckObject<UIPageCtrl>(L, 1);
			// This runs Start on demand from Lua. Unity also calls a component's Start on its own,
			// so a Lua call is an extra run of the same body.
			obj.Start();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		int result;

		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIPageCtrl obj = (UIPageCtrl)LuaInterface.ToLua.CheckObject<UIPageCtrl>(L, 1);
			obj.Update();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}

		return result;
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
			// Comparison uses Unity's == on UnityEngine.Object, so destroyed instances compare
			// equal to each other.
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
