/// <summary>
/// Registers the CityBelong enumeration with Lua as three read-only constants plus an IntToEnum
/// converter. It also installs Push and CheckType as the type-wide ToLua hooks for CityBelong
/// values.
/// </summary>
public class CityBelongWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(CityBelong), "CityBelong");
		L.RegVar("None", new LuaInterface.LuaCSFunction(get_None), null);
		L.RegVar("Self", new LuaInterface.LuaCSFunction(get_Self), null);
		L.RegVar("Other", new LuaInterface.LuaCSFunction(get_Other), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are static, so they apply to every later CityBelong push or type check, not
		// just to this enum table.
		LuaInterface.TypeTraits<CityBelong>.Check = CheckType;
		LuaInterface.StackTraits<CityBelong>.Push = Push;
	}

	static void Push(System.IntPtr L, CityBelong arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}
	
	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(CityBelong), L, pos);
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CityBelong.None);
		return 1;
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_Self(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CityBelong.Self);
		return 1;
	}

	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_Other(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, CityBelong.Other);
		return 1;
	}
	
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast to CityBelong never validates. So
		// an input of 7 produces a CityBelong with value 7 even without a matching name.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		CityBelong o = (CityBelong)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
