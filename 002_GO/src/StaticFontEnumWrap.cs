/*
 * Gives Lua a StaticFontEnum table holding the three members of UISystem.StaticFontEnum, plus
 * IntToEnum, and hooks CheckType and Push into the generic traits so other bindings can pass this
 * enum across the stack.
 */
using LuaInterface;
using StaticFontEnum = UISystem.StaticFontEnum;

public class StaticFontEnumWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(StaticFontEnum), "StaticFontEnum");
        L.RegVar("FZL2JW", get_FZL2JW, null);
        L.RegVar("LTCHJ", get_LTCHJ, null);
        L.RegVar("LTHJ", get_LTHJ, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        TypeTraits<StaticFontEnum>.Check = CheckType;
        StackTraits<StaticFontEnum>.Push = Push;
    }

    static void Push(System.IntPtr L, StaticFontEnum arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(StaticFontEnum), L, pos);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_FZL2JW(System.IntPtr L)
    {
        ToLua.Push(L, StaticFontEnum.FZL2JW);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LTCHJ(System.IntPtr L)
    {
        ToLua.Push(L, StaticFontEnum.LTCHJ);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LTHJ(System.IntPtr L)
    {
        ToLua.Push(L, StaticFontEnum.LTHJ);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // A non-numeric argument reads as 0 and a fraction is cut off; the cast on the next line
        // accepts any integer, even one matching none of the three names.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        StaticFontEnum o = (StaticFontEnum)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
