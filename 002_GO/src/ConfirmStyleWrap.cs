/// <summary>
/// Exposes the ConfirmStyle enum to Lua. Register builds an enum table whose NoButton, Yes and
/// YesNo entries are read-only getters pushing the matching value, plus IntToEnum for converting
/// numbers. It also installs CheckType and Push as ToLua's check and push hooks for ConfirmStyle.
/// </summary>
public class ConfirmStyleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(ConfirmStyle), "ConfirmStyle");
		L.RegVar("NoButton", get_NoButton, null);
		L.RegVar("Yes", get_Yes, null);
		L.RegVar("YesNo", get_YesNo, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic ToLua code check and push ConfirmStyle values through the
		// enum-aware routines below.
		LuaInterface.TypeTraits<ConfirmStyle>.Check = CheckType;
		LuaInterface.StackTraits<ConfirmStyle>.Push = Push;
	}

	static void Push(System.IntPtr L, ConfirmStyle arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(ConfirmStyle), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NoButton(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ConfirmStyle.NoButton);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Yes(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ConfirmStyle.Yes);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YesNo(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, ConfirmStyle.YesNo);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a value that is not a number. The C# cast accepts any int, so a
		// number matching no member still yields an unnamed ConfirmStyle value.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		ConfirmStyle o = (ConfirmStyle)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
