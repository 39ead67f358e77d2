/// <summary>
/// Exposes PKType to Lua in the same way as the direction wrapper. It registers the read-only
/// fields FromRank, FromFamily and FromTournament, an IntToEnum converter, and check and push hooks
/// on the ToLua trait tables.
/// </summary>
public class PKTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(PKType), "PKType");
		// The null setter makes each member read-only from Lua.
		L.RegVar("FromRank", get_FromRank, null);
		L.RegVar("FromFamily", get_FromFamily, null);
		L.RegVar("FromTournament", get_FromTournament, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();

		// Generic ToLua code uses these hooks whenever a PKType is a method argument or a result.
		LuaInterface.TypeTraits<PKType>.Check = CheckType;
		LuaInterface.StackTraits<PKType>.Push = Push;
	}

	static void Push(System.IntPtr L, PKType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(PKType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FromRank(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PKType.FromRank);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FromFamily(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PKType.FromFamily);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FromTournament(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, PKType.FromTournament);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Fractions truncate toward zero, so 2.9 gives the same value as 2. Integers outside the
		// declared members are still cast and pushed.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		PKType o = (PKType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
