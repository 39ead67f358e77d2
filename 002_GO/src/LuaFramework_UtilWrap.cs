/// <summary>
/// Exposes the static members of LuaFramework.Util to Lua scripts through tolua, so that Lua code
/// can call them as Util.Name(...). Register must be run against a LuaState to build the "Util"
/// class table. It binds each Lua name to one static wrapper here and adds two path properties.
/// Each wrapper reads its arguments from the Lua stack, converts them to C# types, calls the
/// matching Util method, pushes any result and returns how many values it pushed. Bad arguments
/// raise a Lua error, and any C# exception from the call is caught and handed to Lua as an error.
/// </summary>
public class LuaFramework_UtilWrap {
    /// <summary>
    /// Nothing is set up per instance, because Register and all the wrappers are static.
    /// </summary>
    public LuaFramework_UtilWrap() {

    }

    /// <summary>
    /// BeginClass must come before every RegFunction and RegVar, and EndClass must come after them,
    /// because the entries only land in the Util table while it is open. Each string is the name
    /// Lua sees, and each delegate is the wrapper below that handles calls to it.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        // "Util" is the global name Lua scripts use, and System.Object is given as the base type
        // of the bound class.
        L.BeginClass(typeof(LuaFramework.Util), typeof(System.Object), "Util");
        L.RegFunction("Init", Init);
        L.RegFunction("Int", Int);
        L.RegFunction("Float", Float);
        L.RegFunction("Long", Long);
        L.RegFunction("RandomInt", RandomInt);
        L.RegFunction("Random", Random);
        L.RegFunction("Uid", Uid);
        L.RegFunction("GetTime", GetTime);
        L.RegFunction("Child", Child);
        L.RegFunction("FindChildEx", FindChildEx);
        L.RegFunction("SetYValue", SetYValue);
        L.RegFunction("SetXValue", SetXValue);
        L.RegFunction("SetXYValue", SetXYValue);
        L.RegFunction("SetPosition", SetPosition);
        L.RegFunction("Peer", Peer);
        L.RegFunction("md5", md5);
        L.RegFunction("md5file", md5file);
        L.RegFunction("ClearChild", ClearChild);
        L.RegFunction("ClearMemory", ClearMemory);
        L.RegFunction("AppContentPath", AppContentPath);
        L.RegFunction("AddClick", AddClick);
        L.RegFunction("Log", Log);
        L.RegFunction("LogEx", LogEx);
        L.RegFunction("LogWarning", LogWarning);
        L.RegFunction("LogWarningEx", LogWarningEx);
        L.RegFunction("LogError", LogError);
        L.RegFunction("LogErrorEx", LogErrorEx);
        L.RegFunction("AddComponent", AddComponent);
        L.RegFunction("LoadandUnload", LoadandUnload);
        L.RegFunction("LoadPrefab", LoadPrefab);
        L.RegFunction("CallMethod", CallMethod);
        L.RegFunction("CheckFunction", CheckFunction);
        L.RegFunction("GetTable", GetTable);
        L.RegFunction("CheckEnvironment", CheckEnvironment);
        // Lua's Util.New maps to the wrapper that constructs an instance, not to any static method
        // of Util.
        L.RegFunction("New", _CreateLuaFramework_Util);
        // The __tostring metamethod makes tostring() on a Util instance use tolua's shared string
        // conversion.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // persistentDataPath gets both a getter and a setter, so Lua can read it and also assign
        // to it.
        L.RegVar("persistentDataPath", get_persistentDataPath, set_persistentDataPath);
        // DataPath is registered with a null setter, so only reading is wired up from Lua.
        L.RegVar("DataPath", get_DataPath, null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a callback that native Lua code can invoke. Every
    /// wrapper below carries it for the same reason.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateLuaFramework_Util(System.IntPtr L) {
        try {
            // lua_gettop returns the number of arguments on the stack. Only a call with none
            // builds an object, so Util.New() works while Util.New(1) falls through to the error.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0) {
                LuaFramework.Util obj = new LuaFramework.Util();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }

            // Any other argument count is reported to the Lua caller as an error carrying this
            // message.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.Util.New");
        }
        catch (System.Exception e) {
            // Converting the exception keeps it from crossing into native Lua code, and the Lua
            // caller receives it as an ordinary error. Every wrapper below ends the same way.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Init(System.IntPtr L) {
        try {
            // CheckArgsCount raises a Lua error unless exactly zero arguments were passed.
            // Returning 0 tells Lua that no results were pushed.
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            LuaFramework.Util.Init();
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Int(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // ToVarObject accepts any Lua value and maps it to a C# object, so deciding what can
            // become an int is left to Util.Int.
            System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
            int o = LuaFramework.Util.Int(arg0);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Float(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
            // The float result is pushed as a Lua number, which widens it without loss.
            float o = LuaFramework.Util.Float(arg0);
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Long(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
            long o = LuaFramework.Util.Long(arg0);
            // tolua_pushint64 keeps all 64 bits of the result. lua_pushnumber would store it as a
            // double, which is exact only up to 2^53.
            LuaInterface.LuaDLL.tolua_pushint64(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int RandomInt(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // luaL_checknumber yields a double, and the cast to int truncates toward zero. For
            // example, RandomInt(1.9, 10.7) passes 1 and 10 to Util.RandomInt.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int o = LuaFramework.Util.RandomInt(arg0, arg1);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Random(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // Casting the double to float rounds it to single precision. For example, 0.1 becomes
            // about 0.100000001 before Util.Random sees it.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
            float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            float o = LuaFramework.Util.Random(arg0, arg1);
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Uid(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // CheckString converts argument 1 and raises a Lua error for a value it cannot take as
            // a string.
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            string o = LuaFramework.Util.Uid(arg0);
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetTime(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            long o = LuaFramework.Util.GetTime();
            // The long result goes out through tolua_pushint64, the same as in Long, so no digits
            // are lost.
            LuaInterface.LuaDLL.tolua_pushint64(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Child(System.IntPtr L) {
        try {
            // Child has two overloads, so the wrapper dispatches on the argument count and then on
            // the runtime types. CheckTypes tests the types without raising an error.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // The Transform overload is tried first. A first argument that is neither a Transform
            // nor a GameObject, or a count other than 2, ends at the throw below.
            if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1)) {
                // ToObject is used without a further check because CheckTypes has already matched
                // this stack position.
                UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
                string arg1 = LuaInterface.ToLua.ToString(L, 2);
                UnityEngine.GameObject o = LuaFramework.Util.Child(arg0, arg1);
                // The GameObject result is pushed with PushSealed, while the Transform results
                // elsewhere use the general Push.
                LuaInterface.ToLua.PushSealed(L, o);
                return 1;
            }
            else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1)) {
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
                string arg1 = LuaInterface.ToLua.ToString(L, 2);
                UnityEngine.GameObject o = LuaFramework.Util.Child(arg0, arg1);
                LuaInterface.ToLua.PushSealed(L, o);
                return 1;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Child");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int FindChildEx(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // CheckObject<Transform> raises a Lua error unless argument 1 is a Transform.
            UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            UnityEngine.Transform o = LuaFramework.Util.FindChildEx(arg0, arg1);
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetYValue(System.IntPtr L) {
        try {
            // Exactly three arguments are required: a Transform, a string name and a number. The
            // number is narrowed to float, as in Random.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            LuaFramework.Util.SetYValue(arg0, arg1, arg2);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetXValue(System.IntPtr L) {
        try {
            // The layout is the same as SetYValue, with the number going to the X setter instead.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            LuaFramework.Util.SetXValue(arg0, arg1, arg2);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetXYValue(System.IntPtr L) {
        try {
            // Four arguments are required, and the two numbers go to Util.SetXYValue in x, then y,
            // order.
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            LuaFramework.Util.SetXYValue(arg0, arg1, arg2, arg3);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetPosition(System.IntPtr L) {
        try {
            // Four arguments means no position-space string was given, and the wrapper supplies
            // "local". For example, SetPosition(t, 1, 2, 3) calls Util.SetPosition(t, 1, 2, 3,
            // "local").
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 4) {
                UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                LuaFramework.Util.SetPosition(arg0, arg1, arg2, arg3, "local");
                return 0;
            }
            else if (count == 5) {
                UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
                float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                string arg4 = LuaInterface.ToLua.CheckString(L, 5);
                LuaFramework.Util.SetPosition(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.SetPosition");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Peer(System.IntPtr L) {
        try {
            // Peer uses the same two-overload dispatch as Child: Transform first, then GameObject,
            // each followed by a string.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Transform, string>(L, 1)) {
                UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.ToObject(L, 1);
                string arg1 = LuaInterface.ToLua.ToString(L, 2);
                UnityEngine.GameObject o = LuaFramework.Util.Peer(arg0, arg1);
                LuaInterface.ToLua.PushSealed(L, o);
                return 1;
            }
            else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject, string>(L, 1)) {
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
                string arg1 = LuaInterface.ToLua.ToString(L, 2);
                UnityEngine.GameObject o = LuaFramework.Util.Peer(arg0, arg1);
                LuaInterface.ToLua.PushSealed(L, o);
                return 1;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.Peer");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int md5(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            // The string argument is passed to Util.md5, and its string result is returned to Lua
            // as a single value.
            string o = LuaFramework.Util.md5(arg0);
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int md5file(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            // The single string argument goes to Util.md5file, and the string it returns is pushed
            // back to Lua.
            string o = LuaFramework.Util.md5file(arg0);
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ClearChild(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
            // ClearChild returns nothing, so the wrapper reports zero results.
            LuaFramework.Util.ClearChild(arg0);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ClearMemory(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            LuaFramework.Util.ClearMemory();
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int AppContentPath(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            string o = LuaFramework.Util.AppContentPath();
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int AddClick(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // This form of CheckObject takes the required Type as a parameter and raises unless
            // argument 1 is a GameObject.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            // The second argument may be any Lua value, such as a function, and it reaches
            // Util.AddClick as a plain object.
            System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 2);
            LuaFramework.Util.AddClick(arg0, arg1);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Log(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            LuaFramework.Util.Log(arg0);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LogEx(System.IntPtr L) {
        try {
            // One argument logs without a context object, so null is passed for it. Two arguments
            // require a UnityEngine.Object as the second. Any other count raises an error.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                LuaFramework.Util.LogEx(arg0, null);
                return 0;
            }
            else if (count == 2) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.CheckObject<UnityEngine.Object>(L, 2);
                LuaFramework.Util.LogEx(arg0, arg1);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.LogEx");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LogWarning(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            LuaFramework.Util.LogWarning(arg0);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LogWarningEx(System.IntPtr L) {
        try {
            // This follows the same one-or-two-argument pattern as LogEx: null is passed when no
            // context object is given.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                LuaFramework.Util.LogWarningEx(arg0, null);
                return 0;
            }
            else if (count == 2) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.CheckObject<UnityEngine.Object>(L, 2);
                LuaFramework.Util.LogWarningEx(arg0, arg1);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.LogWarningEx");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LogError(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            LuaFramework.Util.LogError(arg0);
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LogErrorEx(System.IntPtr L) {
        try {
            // This follows the same pattern as LogEx, with a missing context object becoming null.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                LuaFramework.Util.LogErrorEx(arg0, null);
                return 0;
            }
            else if (count == 2) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.CheckObject<UnityEngine.Object>(L, 2);
                LuaFramework.Util.LogErrorEx(arg0, arg1);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.LogErrorEx");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int AddComponent(System.IntPtr L) {
        try {
            // Three arguments are required: the GameObject and two strings, which are passed to
            // Util.AddComponent in order. The Component it returns is pushed to Lua.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            string arg2 = LuaInterface.ToLua.CheckString(L, 3);
            UnityEngine.Component o = LuaFramework.Util.AddComponent(arg0, arg1, arg2);
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LoadandUnload(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            // luaL_checkboolean requires argument 2 to be a boolean.
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            UnityEngine.Component arg2 = (UnityEngine.Component)LuaInterface.ToLua.CheckObject<UnityEngine.Component>(L, 3);
            // Lua cannot choose the generic type argument, so LoadandUnload is always called with
            // Component. The result is typed Component whatever argument 3 actually is.
            UnityEngine.Component o = LuaFramework.Util.LoadandUnload<UnityEngine.Component>(arg0, arg1, arg2);
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LoadPrefab(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            // LoadPrefab takes one string, and the GameObject it returns is pushed with
            // PushSealed, as in Child.
            UnityEngine.GameObject o = LuaFramework.Util.LoadPrefab(arg0);
            LuaInterface.ToLua.PushSealed(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CallMethod(System.IntPtr L) {
        try {
            // No fixed count is checked here, because every argument after the leading name
            // strings is packed into an object array of length count minus the number of names.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Any call whose first two arguments are strings takes this branch. For example,
            // CallMethod("A", "B", 1, true) has count 4, so the params array is {1, true}. A
            // second argument meant as a string parameter is also treated as a name here.
            if (LuaInterface.TypeChecker.CheckTypes<string, string>(L, 1) && LuaInterface.TypeChecker.CheckParamsType<System.Object>(L, 3, count - 2)) {
                string arg0 = LuaInterface.ToLua.ToString(L, 1);
                string arg1 = LuaInterface.ToLua.ToString(L, 2);
                System.Object[] arg2 = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
                System.Object[] o = LuaFramework.Util.CallMethod(arg0, arg1, arg2);
                // The returned object array is pushed as a single Lua value, which is why the
                // wrapper returns 1.
                LuaInterface.ToLua.Push(L, o);
                return 1;
            }
            else if (LuaInterface.TypeChecker.CheckTypes<string>(L, 1) && LuaInterface.TypeChecker.CheckParamsType<System.Object>(L, 2, count - 1)) {
                string arg0 = LuaInterface.ToLua.ToString(L, 1);
                System.Object[] arg1 = LuaInterface.ToLua.ToParamsObject(L, 2, count - 1);
                System.Object[] o = LuaFramework.Util.CallMethod(arg0, arg1);
                LuaInterface.ToLua.Push(L, o);
                return 1;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.CallMethod");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CheckFunction(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // One string or two strings select the matching overload, and each pushes a boolean
            // result. Other counts raise an error.
            if (count == 1) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                bool o = LuaFramework.Util.CheckFunction(arg0);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 2) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                string arg1 = LuaInterface.ToLua.CheckString(L, 2);
                bool o = LuaFramework.Util.CheckFunction(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.CheckFunction");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetTable(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // With one argument, the table is returned directly and pushed to Lua.
            if (count == 1) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                LuaInterface.LuaTable o = LuaFramework.Util.GetTable(arg0);
                LuaInterface.ToLua.Push(L, o);
                return 1;
            }
            else if (count == 2) {
                string arg0 = LuaInterface.ToLua.CheckString(L, 1);
                // CheckDelegate turns the Lua function in argument 2 into an Action<LuaTable>. The
                // table is then delivered through that callback instead of being returned, so this
                // branch pushes nothing.
                System.Action<LuaInterface.LuaTable> arg1 = (System.Action<LuaInterface.LuaTable>)LuaInterface.ToLua.CheckDelegate<System.Action<LuaInterface.LuaTable>>(L, 2);
                LuaFramework.Util.GetTable(arg0, arg1);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.Util.GetTable");
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CheckEnvironment(System.IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            // No arguments are accepted, and the boolean from Util.CheckEnvironment is pushed as
            // the single result.
            bool o = LuaFramework.Util.CheckEnvironment();
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_persistentDataPath(System.IntPtr L) {
        try {
            // The getter checks no arguments and reads the static value at call time, so Lua
            // always sees the current path.
            LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.persistentDataPath);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_DataPath(System.IntPtr L) {
        try {
            // DataPath is read from Util each time it is accessed and pushed as a string.
            LuaInterface.LuaDLL.lua_pushstring(L, LuaFramework.Util.DataPath);
            return 1;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_persistentDataPath(System.IntPtr L) {
        try {
            // The assigned value is read from stack index 2, not index 1. The new string replaces
            // Util.persistentDataPath for all later reads from both C# and Lua.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            LuaFramework.Util.persistentDataPath = arg0;
            return 0;
        }
        catch (System.Exception e) {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
