/*
 * Exposes the LoginState enum to Lua. Register builds the Lua enum table with one getter per
 * member, each pushing that constant, and adds IntToEnum for turning numbers into members. It also
 * installs CheckType and Push into the generic TypeTraits and StackTraits hooks, so other ToLua
 * code checks and pushes LoginState values through this class. Register must run before scripts
 * read LoginState.
 */
using System;
using LuaInterface;

public class LoginStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LoginState), "LoginState");
		// Passing null as the setter makes each member read-only from Lua.
		L.RegVar("Init", new LuaCSFunction(LoginStateWrap.get_Init), null);
		L.RegVar("Logining_asdk", new LuaCSFunction(LoginStateWrap.get_Logining_asdk), null);
		L.RegVar("Logining_game", new LuaCSFunction(LoginStateWrap.get_Logining_game), null);
		L.RegVar("Logined_asdk", new LuaCSFunction(LoginStateWrap.get_Logined_asdk), null);
		L.RegVar("Logined_game", new LuaCSFunction(LoginStateWrap.get_Logined_game), null);
		L.RegVar("LoginFailed_asdk", new LuaCSFunction(LoginStateWrap.get_LoginFailed_asdk), null);
		L.RegVar("LoginFailed_game", new LuaCSFunction(LoginStateWrap.get_LoginFailed_game), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(LoginStateWrap.IntToEnum));
		L.EndEnum();
		TypeTraits<LoginState>.Check = new Func<IntPtr, int, bool>(LoginStateWrap.CheckType);
		StackTraits<LoginState>.Push = new Action<IntPtr, LoginState>(LoginStateWrap.Push);
	}

	private static void Push(IntPtr L, LoginState arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(LoginState), L, pos);
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Init(IntPtr L)
	{
		ToLua.Push(L, LoginState.Init);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Logining_asdk(IntPtr L)
	{
		ToLua.Push(L, LoginState.Logining_asdk);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Logining_game(IntPtr L)
	{
		ToLua.Push(L, LoginState.Logining_game);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Logined_asdk(IntPtr L)
	{
		ToLua.Push(L, LoginState.Logined_asdk);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Logined_game(IntPtr L)
	{
		ToLua.Push(L, LoginState.Logined_game);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoginFailed_asdk(IntPtr L)
	{
		ToLua.Push(L, LoginState.LoginFailed_asdk);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoginFailed_game(IntPtr L)
	{
		ToLua.Push(L, LoginState.LoginFailed_game);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// There is no argument check here, so a non-number reads as 0. A fractional value is
		// truncated, so 2.9 becomes 2. An integer outside the declared members still casts to
		// LoginState without any error.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		LoginState arg2 = (LoginState)arg;
		ToLua.Push(L, arg2);
		return 1;
	}
}
