/// <summary>
/// Exposes the FactionBattlePages enum to Lua as a table of read-only members, plus IntToEnum to
/// turn a number into an enum value. Register also installs CheckType and Push into the library's
/// static per-type trait slots. The library then uses these hooks to type-check FactionBattlePages
/// values and push them as enums.
/// </summary>
public class FactionBattlePagesWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(FactionBattlePages), "FactionBattlePages");
		// No setter is registered, so these members can only be read from Lua.
		L.RegVar("None", get_None, null);
		L.RegVar("page_Chapter", get_page_Chapter, null);
		L.RegVar("page_JoinPage", get_page_JoinPage, null);
		L.RegVar("page_Map", get_page_Map, null);
		L.RegVar("page_SiteDetail", get_page_SiteDetail, null);
		L.RegVar("page_ToopDetail", get_page_ToopDetail, null);
		L.RegVar("page_Applypage", get_page_Applypage, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These assignments come after EndEnum and set static hooks for FactionBattlePages, so
		// they must run before any code relies on the traits.
		LuaInterface.TypeTraits<FactionBattlePages>.Check = CheckType;
		LuaInterface.StackTraits<FactionBattlePages>.Push = Push;
	}

	static void Push(System.IntPtr L, FactionBattlePages arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// A stack slot passes only if CheckEnumType matches it to FactionBattlePages.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(FactionBattlePages), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FactionBattlePages.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_page_Chapter(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FactionBattlePages.page_Chapter);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_page_JoinPage(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FactionBattlePages.page_JoinPage);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_page_Map(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FactionBattlePages.page_Map);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_page_SiteDetail(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FactionBattlePages.page_SiteDetail);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_page_ToopDetail(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FactionBattlePages.page_ToopDetail);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_page_Applypage(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FactionBattlePages.page_Applypage);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a value it cannot convert to a number, and the C# enum cast
		// does not validate its input. So IntToEnum(99) yields a FactionBattlePages value of 99
		// even if no member has that value, and IntToEnum("x") yields the value 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		FactionBattlePages o = (FactionBattlePages)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
