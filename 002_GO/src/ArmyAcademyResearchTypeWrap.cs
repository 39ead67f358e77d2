/*
 * Registers the research-state enum with the Lua state so that scripts get a read-only table of
 * named values plus IntToEnum, and so that ToLua's generic type-check and push paths use this
 * class's handlers for the enum.
 */
using System;
using LuaInterface;

public class ArmyAcademyResearchTypeWrap
{
    public ArmyAcademyResearchTypeWrap()
    {
    }

    public static void Register(LuaState L)
    {
        // The registrations between BeginEnum and EndEnum go into the enum's table, so they must
        // stay inside that pair.
        L.BeginEnum(typeof(ArmyAcademyResearchType), "ArmyAcademyResearchType");
        L.RegVar("locked", get_locked, null);
        L.RegVar("available", get_available, null);
        L.RegVar("process", get_process, null);
        L.RegVar("finished", get_finished, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        TypeTraits<ArmyAcademyResearchType>.Check = CheckType;
        StackTraits<ArmyAcademyResearchType>.Push = Push;
    }

    static void Push(IntPtr L, ArmyAcademyResearchType arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(ArmyAcademyResearchType), L, pos);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_locked(IntPtr L)
    {
        ToLua.Push(L, ArmyAcademyResearchType.locked);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_available(IntPtr L)
    {
        ToLua.Push(L, ArmyAcademyResearchType.available);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_process(IntPtr L)
    {
        ToLua.Push(L, ArmyAcademyResearchType.process);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_finished(IntPtr L)
    {
        ToLua.Push(L, ArmyAcademyResearchType.finished);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // The cast truncates toward zero, so 2.7 becomes 2; an argument Lua cannot convert to a
        // number yields 0.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The C# cast accepts any integer, so numbers outside the declared members give an unnamed
        // enum value.
        ArmyAcademyResearchType o = (ArmyAcademyResearchType)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
