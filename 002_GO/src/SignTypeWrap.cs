/// <summary>
/// Publishes the SignType enum to Lua as read-only Login and Register values and an integer
/// converter. It also installs the check and push hooks that let other bindings accept and return
/// SignType values.
/// </summary>
public class SignTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(SignType), "SignType");
		L.RegVar("Login", get_Login, null);
		L.RegVar("Register", get_Register, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Generic ToLua code checks and pushes SignType through these trait hooks, so they must be
		// set during registration.
		LuaInterface.TypeTraits<SignType>.Check = CheckType;
		LuaInterface.StackTraits<SignType>.Push = Push;
	}

	static void Push(System.IntPtr L, SignType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(SignType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Login(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SignType.Login);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Register(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, SignType.Register);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The number is truncated, so 2.7 becomes 2, and the integer is cast without checking that
		// it names a defined member.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		SignType o = (SignType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
