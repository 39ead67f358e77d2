/// <summary>
/// Exposes the CityType enum to Lua through the LuaInterface binding layer. Register builds an enum
/// table with one getter per member and an IntToEnum converter, then installs CheckType and Push as
/// the generic check and push hooks for CityType. Once Register has run, generic marshalling of
/// CityType goes through these two methods.
/// </summary>
public class CityTypeWrap
{
	public CityTypeWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(CityType), "CityType");
		// Passing null as the setter registers a getter only.
		L.RegVar("Capital", new LuaInterface.LuaCSFunction(CityTypeWrap.get_Capital), null);
		L.RegVar("StateCapital", new LuaInterface.LuaCSFunction(CityTypeWrap.get_StateCapital), null);
		L.RegVar("City", new LuaInterface.LuaCSFunction(CityTypeWrap.get_City), null);
		L.RegVar("Pass", new LuaInterface.LuaCSFunction(CityTypeWrap.get_Pass), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(CityTypeWrap.IntToEnum));
		L.EndEnum();
		LuaInterface.TypeTraits<CityType>.Check = new System.Func<System.IntPtr, int, bool>(CityTypeWrap.CheckType);
		LuaInterface.StackTraits<CityType>.Push = new System.Action<System.IntPtr, CityType>(CityTypeWrap.Push);
	}

	private static void Push(System.IntPtr L, CityType arg)
	{
		// The value is boxed as System.Enum so that ToLua's enum overload pushes it.
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(CityType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Capital(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)CityType.Capital);
		// Returning 1 tells Lua that the callback left one value on the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StateCapital(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)CityType.StateCapital);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_City(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)CityType.City);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Pass(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)CityType.Pass);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 2.7 becomes 2.
		int a = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// C# enum casts never fail, so an integer with no named member still yields a CityType
		// value.
		CityType a2 = (CityType)a;
		LuaInterface.ToLua.Push(L, (System.Enum)a2);
		return 1;
	}
}
