/*
 * Routes calls from C# classes to Lua replacements. A class is linked to a Lua file through
 * AddHotfixLuaFile. Callers then ask HasPatch whether the table named after the class plus the _HF
 * suffix holds the member, and if it does they run it through CallPatch instead of their own code.
 * Both checks need the framework's Lua and game managers and a finished game start, so until then
 * every query falls back to the C# path.
 */
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;

public class LuaInject {
    /// <summary>
    /// Appended to the class name to form the Lua table, e.g. class "Worker" and member "Init" look
    /// up Worker_HF.Init.
    /// </summary>
    static string postName = "_HF";

    static LuaState lua = null;
    private static LuaState Lua {
        get {
            if (lua == null)
            {
                lua = new LuaState();
            }
            return lua;
        }
    }

    //写入<C#类名， Lua文件路径>字典
    static Dictionary<string, string> hotfixLuaFiles = new Dictionary<string, string>();
    public static void AddHotfixLuaFile(string className, string luaFile)
    {
        // Dictionary.Add throws if the same class name is registered twice.
        hotfixLuaFiles.Add(className, luaFile);
    }

    // 存储已经缓存的Lua文件名
    private static Dictionary<string, string> luaCache = new Dictionary<string, string>();

    //判断给定的C#类名，Lua方法是否重写
    public static bool HasPatch(string className, string luaFunc) {
        if( hotfixLuaFiles.ContainsKey(className) ) {
            // 取得引擎类
            if (AppFacade.Instance == null) return false;
            LuaFramework.LuaManager luaMgr = AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaScriptMgr");
            LuaFramework.GameManager gameMgr = AppFacade.Instance.GetManager<LuaFramework.GameManager>("GameManager");
            if (luaMgr == null || gameMgr == null || !LuaFramework.GameManager.Initialed) return false;

            string luaFileName = hotfixLuaFiles[className];
            // Each Lua file is run only once; this dictionary serves as a set and its values are
            // unused.
            if (!luaCache.ContainsKey(luaFileName))
            {
                Debug.Log("缓存lua文件");
                luaMgr.DoFile(luaFileName);
                luaCache[luaFileName] = string.Empty;
            }
            
            bool a = luaMgr.GetFunction(className + postName + "." + luaFunc, false) != null;
            

            return a;
        } else {
            return false;
        }
    }

    public static object CallPatch(string luaFile, string luaFunc, params object[] args) {
        if (AppFacade.Instance == null) return null;
        LuaFramework.LuaManager luaMgr = AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaScriptMgr");
        LuaFramework.GameManager gameMgr = AppFacade.Instance.GetManager<LuaFramework.GameManager>("GameManager");
        if (luaMgr == null || gameMgr == null || !LuaFramework.GameManager.Initialed) return null;
        object[] retObjs = luaMgr.CallFunction(luaFile + postName + '.' + luaFunc, args);
        // Only the first Lua return value is passed back; no return values yields null.
        return retObjs.Length > 0 ? retObjs[0] : null;
    }
}
