/*
 * Publishes the SkillIItemPage enumeration to Lua as read-only constants plus an IntToEnum
 * converter. It also installs type-check and push hooks, so ToLua's generic code handles values of
 * this enum through the routines here.
 */
using System;
using LuaInterface;

public class SkillIItemPageWrap
{
	public SkillIItemPageWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(SkillIItemPage), "SkillIItemPage");
		// Passing null as the setter makes each constant read-only from scripts.
		L.RegVar("Page_Default", get_Page_Default, null);
		L.RegVar("Page_HeroChoosing", get_Page_HeroChoosing, null);
		L.RegVar("Page_HeroDetail", get_Page_HeroDetail, null);
		L.RegVar("Dialog_HeroDetail", get_Dialog_HeroDetail, null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are set only when Register runs, so generic checks and pushes of
		// SkillIItemPage depend on Register having been called first.
		TypeTraits<SkillIItemPage>.Check = CheckType;
		StackTraits<SkillIItemPage>.Push = Push;
	}

	private static void Push(IntPtr L, SkillIItemPage arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(SkillIItemPage), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Page_Default(IntPtr L)
	{
		ToLua.Push(L, SkillIItemPage.Page_Default);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Page_HeroChoosing(IntPtr L)
	{
		ToLua.Push(L, SkillIItemPage.Page_HeroChoosing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Page_HeroDetail(IntPtr L)
	{
		ToLua.Push(L, SkillIItemPage.Page_HeroDetail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Dialog_HeroDetail(IntPtr L)
	{
		ToLua.Push(L, SkillIItemPage.Dialog_HeroDetail);
		return 1;
	}

	/// <summary>
	/// lua_tonumber gives 0 for a non-numeric argument, and a fraction such as 2.7 is truncated to
	/// 2; the enum cast does not validate, so an int with no named member still comes back as a
	/// SkillIItemPage value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		SkillIItemPage arg = (SkillIItemPage)num;
		ToLua.Push(L, arg);
		return 1;
	}
}
