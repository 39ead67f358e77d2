/*
 * Publishes the UISystem.StaticAtlasEnum values to Lua as a table named StaticAtlasEnum, with one
 * getter per member and IntToEnum for turning a number into a member. Register also installs
 * CheckType and Push into the generic TypeTraits and StackTraits hooks, so other bindings that
 * take or return this enum go through these two helpers. Each getter pushes its constant and
 * returns 1, the count of values left for Lua.
 */
using LuaInterface;
using StaticAtlasEnum = UISystem.StaticAtlasEnum;

public class StaticAtlasEnumWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(StaticAtlasEnum), "StaticAtlasEnum");
        // Passing null as the setter leaves the member with no write path from Lua.
        L.RegVar("Battle", get_Battle, null);
        L.RegVar("Main", get_Main, null);
        L.RegVar("MainGray", get_MainGray, null);
        L.RegVar("Person", get_Person, null);
        L.RegVar("PersonAnimation", get_PersonAnimation, null);
        L.RegVar("Resource", get_Resource, null);
        L.RegVar("StableUse", get_StableUse, null);
        L.RegVar("Task", get_Task, null);
        L.RegVar("VIP", get_VIP, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These assignments come after EndEnum and make the generic traits use the helpers below
        // for this enum type.
        TypeTraits<StaticAtlasEnum>.Check = CheckType;
        StackTraits<StaticAtlasEnum>.Push = Push;
    }

    static void Push(System.IntPtr L, StaticAtlasEnum arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(System.IntPtr L, int pos)
    {
        // Returns a bool instead of raising an error, so a caller can test a stack slot without
        // failing.
        return TypeChecker.CheckEnumType(typeof(StaticAtlasEnum), L, pos);
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Battle(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.Battle);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Main(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.Main);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MainGray(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.MainGray);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Person(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.Person);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PersonAnimation(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.PersonAnimation);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Resource(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.Resource);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_StableUse(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.StableUse);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Task(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.Task);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_VIP(System.IntPtr L)
    {
        ToLua.Push(L, StaticAtlasEnum.VIP);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // lua_tonumber yields 0 for a value that is not a number, and the int cast drops
        // fractions, so 3.8 becomes 3.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // C# enum casts are unchecked, so an integer with no named member still produces a value
        // and is pushed as is.
        StaticAtlasEnum o = (StaticAtlasEnum)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
