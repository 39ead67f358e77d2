/*
 * Registers the FamilyPermission enum with a ToLua state so Lua scripts see it as a table of its
 * nine values plus an IntToEnum converter. Register runs during state setup and also installs
 * CheckType and Push as the generic type-check and push hooks for FamilyPermission. Each getter
 * pushes one constant.
 */
using System;
using LuaInterface;

public class FamilyPermissionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FamilyPermission), "FamilyPermission");
		// A null setter leaves these fields without write access from Lua.
		L.RegVar("setting", get_setting, null);
		L.RegVar("announce", get_announce, null);
		L.RegVar("slogan", get_slogan, null);
		L.RegVar("mail", get_mail, null);
		L.RegVar("declareWar", get_declareWar, null);
		L.RegVar("levelUp", get_levelUp, null);
		L.RegVar("dismiss", get_dismiss, null);
		L.RegVar("kickMember", get_kickMember, null);
		L.RegVar("appoint", get_appoint, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Without these two hooks, generic marshalling of FamilyPermission values would not use
		// this enum's own check and push.
		TypeTraits<FamilyPermission>.Check = CheckType;
		StackTraits<FamilyPermission>.Push = Push;
	}

	static void Push(IntPtr L, FamilyPermission arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(FamilyPermission), L, pos);
	}

	/// <summary>
	/// The attribute lets AOT builds pass this static method to native Lua as a callback; returning
	/// 1 tells Lua one value was pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_setting(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.setting);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_announce(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.announce);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slogan(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.slogan);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mail(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.mail);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_declareWar(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.declareWar);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_levelUp(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.levelUp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dismiss(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.dismiss);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_kickMember(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.kickMember);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_appoint(IntPtr L)
	{
		ToLua.Push(L, FamilyPermission.appoint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 2.9 becomes 2;
		// a non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		FamilyPermission o = (FamilyPermission)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
