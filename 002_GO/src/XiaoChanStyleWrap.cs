/*
 * Publishes the XiaoChanStyle enum to Lua as three read-only members plus an IntToEnum converter.
 * It also installs Push and CheckType into ToLua's generic traits, so other bindings can move
 * XiaoChanStyle values across the Lua stack.
 */
using System;

public class XiaoChanStyleWrap
{
	public XiaoChanStyleWrap()
	{
	}


	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(XiaoChanStyle), "XiaoChanStyle");
		// The null setters make these members read-only from Lua.
		L.RegVar("auto", get_auto, null);
		L.RegVar("normal", get_normal, null);
		L.RegVar("naughty", get_naughty, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<XiaoChanStyle>.Check = CheckType;
		LuaInterface.StackTraits<XiaoChanStyle>.Push = Push;
	}

	static void Push(IntPtr L, XiaoChanStyle arg)
	{
		// Boxing the value to Enum sends it through ToLua's enum push path.
		LuaInterface.ToLua.Push(L, (Enum)arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(XiaoChanStyle), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_auto(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (Enum)XiaoChanStyle.auto);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_normal(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (Enum)XiaoChanStyle.normal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_naughty(IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (Enum)XiaoChanStyle.naughty);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the cast truncates, so 1.8 becomes
		// 1. The enum cast then accepts any int, including one that has no named member.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		XiaoChanStyle o = (XiaoChanStyle)arg0;
		LuaInterface.ToLua.Push(L, (Enum)o);
		return 1;
	}
}
