/// <summary>
/// Exposes the six PackTab values to Lua in the same way as the other enum wrappers. Each getter
/// returns one fixed member, and IntToEnum converts a number. The trait hooks let any ToLua call
/// that takes or returns a PackTab check it and push it.
/// </summary>
public class PackTabWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(PackTab), "PackTab");
		// Each Lua field name matches its C# member exactly, so scripts write PackTab.Stock_Prop
		// just as C# code does.
		L.RegVar("Produce_Equipment", get_Produce_Equipment, null);
		L.RegVar("Produce_Book", get_Produce_Book, null);
		L.RegVar("Stock_Prop", get_Stock_Prop, null);
		L.RegVar("Stock_Equipment", get_Stock_Equipment, null);
		L.RegVar("Stock_HeroSoul", get_Stock_HeroSoul, null);
		L.RegVar("Stock_Others", get_Stock_Others, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();

		// Generic ToLua code uses these two assignments whenever a PackTab is an argument or a
		// result.
		LuaInterface.TypeTraits<PackTab>.Check = CheckType;
		LuaInterface.StackTraits<PackTab>.Push = Push;
	}

	static void Push(System.IntPtr L, PackTab arg)
	{
		// This uses ToLua's general enum push, the same call the getters use.
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(PackTab), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Produce_Equipment(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PackTab.Produce_Equipment);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Produce_Book(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PackTab.Produce_Book);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Stock_Prop(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PackTab.Stock_Prop);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Stock_Equipment(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PackTab.Stock_Equipment);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Stock_HeroSoul(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PackTab.Stock_HeroSoul);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Stock_Others(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PackTab.Stock_Others);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a missing or non-numeric argument instead of raising an error,
		// unlike luaL_checknumber in the reward wrapper. Values such as -1 or 99 are cast to
		// PackTab without any check.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		PackTab o = (PackTab)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
