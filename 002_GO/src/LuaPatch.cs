using LuaFramework;

// Script patches looked up in the running Lua state: a function named after the method in a table
// named after the class replaces the C# body.
public class LuaPatch
{
    static LuaManager Manager
    {
        get { return AppFacade.Instance == null ? null : AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr"); }
    }

    public static bool HasPatch(string className, string luaFunc)
    {
        LuaManager luaMgr = Manager;
        return luaMgr != null && GameManager.Initialed && luaMgr.GetFunction(className + "." + luaFunc, false) != null;
    }

    public static object CallPatch(string className, string luaFunc, params object[] args)
    {
        LuaManager luaMgr = Manager;
        if (luaMgr == null || !GameManager.Initialed) return null;
        object[] retObjs = luaMgr.CallFunction(className + "." + luaFunc, args);
        return retObjs != null && retObjs.Length > 0 ? retObjs[0] : null;
    }
}
