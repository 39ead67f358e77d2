/// <summary>
/// Publishes the UIPageIndex enum to Lua as a read-only table. Each name is a getter that pushes
/// the matching enum value, and IntToEnum turns a Lua number into one. After the table is closed,
/// Register installs CheckType and Push into ToLua's generic type traits, so other wrappers that
/// take or return UIPageIndex check and push it through the enum routines here. Values reach Lua
/// boxed as System.Enum rather than as plain numbers.
/// </summary>
public class UIPageIndexWrap
{
	public UIPageIndexWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UIPageIndex), "UIPageIndex");
		// Passing null as the setter makes each name read-only from Lua.
		L.RegVar("None", new LuaInterface.LuaCSFunction(UIPageIndexWrap.get_None), (LuaInterface.LuaCSFunction)null);
		L.RegVar("Building", new LuaInterface.LuaCSFunction(UIPageIndexWrap.get_Building), (LuaInterface.LuaCSFunction)null);
		L.RegVar("Hero", new LuaInterface.LuaCSFunction(UIPageIndexWrap.get_Hero), (LuaInterface.LuaCSFunction)null);
		L.RegVar("Training", new LuaInterface.LuaCSFunction(UIPageIndexWrap.get_Training), (LuaInterface.LuaCSFunction)null);
		L.RegVar("Workshop", new LuaInterface.LuaCSFunction(UIPageIndexWrap.get_Workshop), (LuaInterface.LuaCSFunction)null);
		L.RegVar("Vassal", new LuaInterface.LuaCSFunction(UIPageIndexWrap.get_Vassal), (LuaInterface.LuaCSFunction)null);
		L.RegVar("CityDetail", new LuaInterface.LuaCSFunction(UIPageIndexWrap.get_CityDetail), (LuaInterface.LuaCSFunction)null);
		L.RegVar("Family", new LuaInterface.LuaCSFunction(UIPageIndexWrap.get_Family), (LuaInterface.LuaCSFunction)null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(UIPageIndexWrap.IntToEnum));
		L.EndEnum();
		// Assigning these static traits overwrites any earlier handlers for UIPageIndex, so the
		// last registration wins.
		LuaInterface.TypeTraits<UIPageIndex>.Check = new System.Func<System.IntPtr, int, bool>(UIPageIndexWrap.CheckType);
		LuaInterface.StackTraits<UIPageIndex>.Push = new System.Action<System.IntPtr, UIPageIndex>(UIPageIndexWrap.Push);
	}

	static void Push(System.IntPtr L, UIPageIndex arg)
	{
		// The cast boxes the value so that ToLua's general enum push handles it.
		LuaInterface.ToLua.Push(L, (System.Enum)arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UIPageIndex), L, pos);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UIPageIndex.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Building(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UIPageIndex.Building);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Hero(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UIPageIndex.Hero);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Training(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UIPageIndex.Training);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Workshop(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UIPageIndex.Workshop);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Vassal(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UIPageIndex.Vassal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CityDetail(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UIPageIndex.CityDetail);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Family(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, (System.Enum)UIPageIndex.Family);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields a double, and the cast truncates it toward zero, so 2.9 becomes 2
		// and -1.5 becomes -1. A non-numeric argument yields 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// C# enum casts do not validate, so 99 produces a UIPageIndex holding 99 even when no name
		// matches it.
		UIPageIndex o = (UIPageIndex)arg0;
		LuaInterface.ToLua.Push(L, (System.Enum)o);
		return 1;
	}
}
