/// <summary>
/// Exposes OrrionDirection to Lua as the read-only fields Left and Right, plus IntToEnum. It also
/// installs check and push hooks so generic ToLua marshalling can move this enum across the
/// boundary.
/// </summary>
public class OrrionDirectionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(OrrionDirection), "OrrionDirection");
		L.RegVar("Left", get_Left, null);
		L.RegVar("Right", get_Right, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();

		// These hooks are set after EndEnum. Generic ToLua code that checks or pushes an
		// OrrionDirection calls these two methods.
		LuaInterface.TypeTraits<OrrionDirection>.Check = CheckType;
		LuaInterface.StackTraits<OrrionDirection>.Push = Push;
	}

	static void Push(System.IntPtr L, OrrionDirection arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(OrrionDirection), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Left(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, OrrionDirection.Left);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Right(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, OrrionDirection.Right);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads a non-number argument as 0. Any integer is cast, even one that is
		// neither Left nor Right, because C# enum casts do not check membership.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		OrrionDirection o = (OrrionDirection)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
