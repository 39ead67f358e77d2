/*
 * Exposes the TerrainCityColor enum to Lua as the read-only constants None, Blue and Red, plus an
 * IntToEnum converter. It also installs check and push handlers so generic tolua code can test for
 * and push this enum type; each constant getter pushes its value and returns 1.
 */
using System;

using LuaInterface;

public class TerrainCityColorWrap
{
    public TerrainCityColorWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(TerrainCityColor), "TerrainCityColor");
        L.RegVar("None", (LuaInterface.LuaCSFunction)get_None, null);
        L.RegVar("Blue", (LuaInterface.LuaCSFunction)get_Blue, null);
        L.RegVar("Red", (LuaInterface.LuaCSFunction)get_Red, null);
        L.RegFunction("IntToEnum", (LuaInterface.LuaCSFunction)IntToEnum);
        L.EndEnum();
        // Hooks CheckType and Push into tolua's generic TypeTraits and StackTraits for this enum.
        LuaInterface.TypeTraits<TerrainCityColor>.Check = (System.Func<System.IntPtr, int, bool>)CheckType;
        LuaInterface.StackTraits<TerrainCityColor>.Push = (System.Action<System.IntPtr, TerrainCityColor>)Push;
    }

    static void Push(System.IntPtr L, TerrainCityColor arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    static bool CheckType(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(TerrainCityColor), L, pos);
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_None(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TerrainCityColor.None);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Blue(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TerrainCityColor.Blue);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Red(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, TerrainCityColor.Red);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // lua_tonumber yields 0 for a non-number, and the int cast truncates, so IntToEnum(2.9)
        // gives (TerrainCityColor)2; the enum cast accepts any int, whether or not it matches a
        // named member.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        TerrainCityColor o = (TerrainCityColor)arg0;
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
