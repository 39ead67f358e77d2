/*
 * Exposes the InitHelper type to Lua scripts through the ToLua binding layer. Register builds the
 * Lua class table by binding each Lua-visible name to a static callback in this class. Each
 * callback reads its arguments from the Lua stack, calls into InitHelper, pushes any result and
 * returns how many values it pushed. The constructor and RegistInitialization pick an overload by
 * argument count and then by runtime type checks, tried in a fixed order. Static members go
 * through shared InitHelper state, instance members take the receiver from stack slot 1, and every
 * callback turns a C# exception into a Lua error instead of letting it cross the native boundary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own: every member is a static LuaCSFunction callback, and the only link
/// between them is the InitHelper state they read and write.
/// </summary>
public class InitHelperWrap {
    /// <summary>
    /// Must run while the LuaState is open for registration, because every RegFunction, RegConstant
    /// and RegVar call attaches to the class opened by BeginClass and is closed off by EndClass. A
    /// name registered after EndClass would land outside the InitHelper table. The Lua-side name is
    /// "InitHelper", and System.Object is given as its base type.
    /// </summary>
    public static void Register(LuaState L) {
        L.BeginClass(typeof(InitHelper), typeof(System.Object), "InitHelper");
        // Each RegFunction pairs the name Lua scripts use with the callback below that serves it;
        // renaming a callback here without renaming the method breaks compilation, while changing
        // the string only changes what Lua must call.
        L.RegFunction("Reset", Reset);
        L.RegFunction("RegistHelper", RegistHelper);
        L.RegFunction("OnHelperComplete", OnHelperComplete);
        L.RegFunction("OnPregressChanged", OnPregressChanged);
        L.RegFunction("OnAllComplete", OnAllComplete);
        L.RegFunction("StartAllInitialization", StartAllInitialization);
        L.RegFunction("StartAllInitializationDelay", StartAllInitializationDelay);
        L.RegFunction("SortHelper", SortHelper);
        L.RegFunction("RegistInitialization", RegistInitialization);
        L.RegFunction("OnCurrentHelperProgressChanged", OnCurrentHelperProgressChanged);
        L.RegFunction("OnCurrentHelperFinished", OnCurrentHelperFinished);
        L.RegFunction("OnInitFinish", OnInitFinish);
        L.RegFunction("StartInitialization", StartInitialization);
        L.RegFunction("Report", Report);
        // Lua creates instances by calling InitHelper.New(...), which lands in _CreateInitHelper
        // and its argument-count dispatch.
        L.RegFunction("New", _CreateInitHelper);
        // Lets Lua's tostring on an InitHelper userdata go through the binding library's shared
        // ToString handler rather than a custom one.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Lua reads this as the fixed number 2.0 written here; nothing at runtime re-reads it from
        // InitHelper.
        L.RegConstant("MaxProcess", 2.0);
        // Names registered with both a getter and a setter can be read and assigned from Lua, and
        // each assignment writes straight through to the C# field.
        L.RegVar("totalInitHelperCount", get_totalInitHelperCount, set_totalInitHelperCount);
        L.RegVar("completedInitHelperCount", get_completedInitHelperCount, set_completedInitHelperCount);
        L.RegVar("totalProgress", get_totalProgress, set_totalProgress);
        L.RegVar("currentProgress", get_currentProgress, set_currentProgress);
        L.RegVar("isFinish", get_isFinish, set_isFinish);
        L.RegVar("onInitializationFinish", get_onInitializationFinish, set_onInitializationFinish);
        L.RegVar("initHelperList", get_initHelperList, set_initHelperList);
        L.RegVar("priorityToHelperCountDict", get_priorityToHelperCountDict, set_priorityToHelperCountDict);
        L.RegVar("priorityToFinishCountDict", get_priorityToFinishCountDict, set_priorityToFinishCountDict);
        L.RegVar("recordedProgressDict", get_recordedProgressDict, set_recordedProgressDict);
        L.RegVar("mInitType", get_mInitType, set_mInitType);
        L.RegVar("mInitAction", get_mInitAction, set_mInitAction);
        L.RegVar("mInitAction2", get_mInitAction2, set_mInitAction2);
        L.RegVar("mInitAction3", get_mInitAction3, set_mInitAction3);
        L.RegVar("mGetInitObj", get_mGetInitObj, set_mGetInitObj);
        L.RegVar("mInitMethod", get_mInitMethod, set_mInitMethod);
        L.RegVar("mPriorityLevel", get_mPriorityLevel, set_mPriorityLevel);
        L.RegVar("mTag", get_mTag, set_mTag);
        L.RegVar("mProgressWeight", get_mProgressWeight, set_mProgressWeight);
        L.RegVar("mCurrentProgress", get_mCurrentProgress, set_mCurrentProgress);
        L.RegVar("mFinish", get_mFinish, set_mFinish);
        // These names get a null setter, so Lua can read them but has no setter to call when
        // assigning to them.
        L.RegVar("TotalInitHelperCount", get_TotalInitHelperCount, null);
        L.RegVar("CompletedInitHelperCount", get_CompletedInitHelperCount, null);
        L.RegVar("TotalProgress", get_TotalProgress, null);
        L.RegVar("CurrentProgress", get_CurrentProgress, null);
        L.RegVar("IsFinish", get_IsFinish, null);
        L.RegVar("PriorityLevel", get_PriorityLevel, null);
        L.RegVar("ProgressWeight", get_ProgressWeight, null);
        L.RegVar("CurrentHelperProgress", get_CurrentHelperProgress, null);
        L.EndClass();
    }

    /// <summary>
    /// Chooses the constructor overload by testing the argument count first and the argument types
    /// second; the first branch whose check passes wins. When a Lua value could pass more than one
    /// check, the order of the branches decides the overload. Arguments that Lua leaves off are
    /// filled with 0, 1 and string.Empty, in that order. For example, New(f, 3) with an argument
    /// that passes the Action&lt;Action&lt;float&gt;&gt;, int check becomes new InitHelper(f, 3, 1,
    /// string.Empty).
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateInitHelper(IntPtr L) {
        try {
            // lua_gettop gives the number of values on the stack, which for this call is the
            // number of arguments Lua passed.
            int count = LuaDLL.lua_gettop(L);

            // The three one-argument forms differ only in delegate shape; each fills the same
            // trailing defaults 0, 1 and string.Empty.
            if (count == 1 && TypeChecker.CheckTypes<System.Action>(L, 1)) {
                System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 1);
                InitHelper obj = new InitHelper(arg0, 0, 1, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 1 && TypeChecker.CheckTypes<System.Action<System.Action>>(L, 1)) {
                System.Action<System.Action> arg0 = ToLua.CheckDelegate<System.Action<System.Action>>(L, 1);
                InitHelper obj = new InitHelper(arg0, 0, 1, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 1 && TypeChecker.CheckTypes<System.Action<System.Action<System.Single>>>(L, 1)) {
                System.Action<System.Action<System.Single>> arg0 = ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 1);
                InitHelper obj = new InitHelper(arg0, 0, 1, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 2 && TypeChecker.CheckTypes<System.Action<System.Action<System.Single>>, System.Int32>(L, 1)) {
                System.Action<System.Action<System.Single>> arg0 = ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 1);
                // lua_tonumber returns a double and the cast to int drops any fraction toward
                // zero, so 2.7 becomes 2 and -1.5 becomes -1. The type check above has already
                // accepted slot 2 as an int.
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                InitHelper obj = new InitHelper(arg0, arg1, 1, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 2 && TypeChecker.CheckTypes<System.Action<System.Action>, System.Int32>(L, 1)) {
                System.Action<System.Action> arg0 = ToLua.CheckDelegate<System.Action<System.Action>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                InitHelper obj = new InitHelper(arg0, arg1, 1, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 2 && TypeChecker.CheckTypes<System.Action, System.Int32>(L, 1)) {
                System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                InitHelper obj = new InitHelper(arg0, arg1, 1, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 2 && TypeChecker.CheckTypes<Func<object>, string>(L, 1)) {
                Func<object> arg0 = ToLua.CheckDelegate<Func<object>>(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                // Five constructor arguments here, against four in the Action-based branches,
                // because the string from slot 2 sits between the delegate and the defaults.
                InitHelper obj = new InitHelper(arg0, arg1, 0, 1, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 3 && TypeChecker.CheckTypes<System.Action<System.Action<System.Single>>, System.Int32, System.Int32>(L, 1)) {
                System.Action<System.Action<System.Single>> arg0 = ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 3 && TypeChecker.CheckTypes<Func<object>, string, int>(L, 1)) {
                Func<object> arg0 = ToLua.CheckDelegate<Func<object>>(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, 1, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 3 && TypeChecker.CheckTypes<System.Action, System.Int32, System.Int32>(L, 1)) {
                System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 3 && TypeChecker.CheckTypes<System.Action<System.Action>, System.Int32, System.Int32>(L, 1)) {
                System.Action<System.Action> arg0 = ToLua.CheckDelegate<System.Action<System.Action>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 4 && TypeChecker.CheckTypes<Func<object>, string, int, int>(L, 1)) {
                Func<object> arg0 = ToLua.CheckDelegate<Func<object>>(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                int arg3 = (int)LuaDLL.lua_tonumber(L, 4);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, arg3, string.Empty);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 4 && TypeChecker.CheckTypes<System.Action<System.Action>, System.Int32, System.Int32, System.String>(L, 1)) {
                System.Action<System.Action> arg0 = ToLua.CheckDelegate<System.Action<System.Action>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 4 && TypeChecker.CheckTypes<System.Action<System.Action<System.Single>>, System.Int32, System.Int32, System.String>(L, 1)) {
                System.Action<System.Action<System.Single>> arg0 = ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 4 && TypeChecker.CheckTypes<System.Action, System.Int32, System.Int32, System.String>(L, 1)) {
                System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, arg3);
                ToLua.PushObject(L, obj);
                return 1;
            } else if (count == 5) {
                Func<object> arg0 = (Func<object>)ToLua.CheckDelegate<Func<object>>(L, 1);
                string arg1 = ToLua.CheckString(L, 2);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                string arg4 = ToLua.CheckString(L, 5);
                InitHelper obj = new InitHelper(arg0, arg1, arg2, arg3, arg4);
                ToLua.PushObject(L, obj);
                return 1;
            }

            // Reached when no branch matched: zero arguments, more than five, or a count of one to
            // four whose types fit no listed form. The Lua caller gets this message as an error.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: InitHelper.New");
        } catch (Exception e) {
            // Any exception from type conversion or from the constructor itself is turned into a
            // Lua error here, so it does not escape through the native callback.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static call with no arguments: CheckArgsCount raises a Lua error if Lua passes anything, so
    /// Lua must call InitHelper.Reset() and not InitHelper:Reset().
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Reset(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 0);
            InitHelper.Reset();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes exactly one argument, which must be an InitHelper userdata; CheckObject raises a Lua
    /// error for any other type. The helper is handed to InitHelper.RegistHelper as is, and nothing
    /// is pushed back.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RegistHelper(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            InitHelper arg0 = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            InitHelper.RegistHelper(arg0);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static, not an instance method: the helper to report on is passed explicitly as the single
    /// argument rather than taken as a receiver.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnHelperComplete(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            InitHelper arg0 = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            InitHelper.OnHelperComplete(arg0);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as OnHelperComplete: exactly one InitHelper argument, forwarded to the static C#
    /// method under the name as spelled there, with no return value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnPregressChanged(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            InitHelper arg0 = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            InitHelper.OnPregressChanged(arg0);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes no arguments and returns nothing, so its effect on Lua shows only through the shared
    /// static fields exposed further down.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnAllComplete(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 0);
            InitHelper.OnAllComplete();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The single argument must convert to a parameterless Action; CheckDelegate raises a Lua error
    /// otherwise, and the delegate is then passed into InitHelper.StartAllInitialization.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartAllInitialization(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
            InitHelper.StartAllInitialization(arg0);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns one value: the IEnumerator produced by the C# method is pushed to Lua as an object.
    /// The wrapper does not step through it, so whatever runs it must advance it from the Lua side
    /// or hand it back to C#.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartAllInitializationDelay(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 0);
            System.Collections.IEnumerator o = InitHelper.StartAllInitializationDelay();
            ToLua.Push(L, o);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Compares two InitHelper arguments and pushes the integer result of InitHelper.SortHelper, so
    /// Lua receives the comparison value and can read its sign.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SortHelper(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            InitHelper arg0 = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            InitHelper arg1 = (InitHelper)ToLua.CheckObject<InitHelper>(L, 2);
            int o = InitHelper.SortHelper(arg0, arg1);
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Mirrors the dispatch in _CreateInitHelper exactly, with the same counts, type checks, order
    /// and defaults, but passes the values to the static RegistInitialization and pushes nothing. A
    /// change to the overload order in one of the two should be made in the other, or New and
    /// RegistInitialization will resolve the same Lua arguments differently.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RegistInitialization(IntPtr L) {
        try {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1 && TypeChecker.CheckTypes<System.Action>(L, 1)) {
                System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 1);
                InitHelper.RegistInitialization(arg0, 0, 1, string.Empty);
                return 0;
            } else if (count == 1 && TypeChecker.CheckTypes<System.Action<System.Action>>(L, 1)) {
                System.Action<System.Action> arg0 = ToLua.CheckDelegate<System.Action<System.Action>>(L, 1);
                InitHelper.RegistInitialization(arg0, 0, 1, string.Empty);
                return 0;
            } else if (count == 1 && TypeChecker.CheckTypes<System.Action<System.Action<System.Single>>>(L, 1)) {
                System.Action<System.Action<System.Single>> arg0 = ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 1);
                InitHelper.RegistInitialization(arg0, 0, 1, string.Empty);
                return 0;
            } else if (count == 2 && TypeChecker.CheckTypes<System.Action<System.Action<System.Single>>, System.Int32>(L, 1)) {
                System.Action<System.Action<System.Single>> arg0 = ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                InitHelper.RegistInitialization(arg0, arg1, 1, string.Empty);
                return 0;
            } else if (count == 2 && TypeChecker.CheckTypes<System.Action<System.Action>, System.Int32>(L, 1)) {
                System.Action<System.Action> arg0 = ToLua.CheckDelegate<System.Action<System.Action>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                InitHelper.RegistInitialization(arg0, arg1, 1, string.Empty);
                return 0;
            } else if (count == 2 && TypeChecker.CheckTypes<System.Action, System.Int32>(L, 1)) {
                System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                InitHelper.RegistInitialization(arg0, arg1, 1, string.Empty);
                return 0;
            } else if (count == 2 && TypeChecker.CheckTypes<Func<object>, string>(L, 1)) {
                Func<object> arg0 = ToLua.CheckDelegate<Func<object>>(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                InitHelper.RegistInitialization(arg0, arg1, 0, 1, string.Empty);
                return 0;
            } else if (count == 3 && TypeChecker.CheckTypes<System.Action<System.Action<System.Single>>, System.Int32, System.Int32>(L, 1)) {
                System.Action<System.Action<System.Single>> arg0 = ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                InitHelper.RegistInitialization(arg0, arg1, arg2, string.Empty);
                return 0;
            } else if (count == 3 && TypeChecker.CheckTypes<Func<object>, string, int>(L, 1)) {
                Func<object> arg0 = ToLua.CheckDelegate<Func<object>>(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                InitHelper.RegistInitialization(arg0, arg1, arg2, 1, string.Empty);
                return 0;
            } else if (count == 3 && TypeChecker.CheckTypes<System.Action, System.Int32, System.Int32>(L, 1)) {
                System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                InitHelper.RegistInitialization(arg0, arg1, arg2, string.Empty);
                return 0;
            } else if (count == 3 && TypeChecker.CheckTypes<System.Action<System.Action>, System.Int32, System.Int32>(L, 1)) {
                System.Action<System.Action> arg0 = ToLua.CheckDelegate<System.Action<System.Action>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                InitHelper.RegistInitialization(arg0, arg1, arg2, string.Empty);
                return 0;
            } else if (count == 4 && TypeChecker.CheckTypes<Func<object>, string, int, int>(L, 1)) {
                Func<object> arg0 = ToLua.CheckDelegate<Func<object>>(L, 1);
                string arg1 = ToLua.ToString(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                int arg3 = (int)LuaDLL.lua_tonumber(L, 4);
                InitHelper.RegistInitialization(arg0, arg1, arg2, arg3, string.Empty);
                return 0;
            } else if (count == 4 && TypeChecker.CheckTypes<System.Action<System.Action>, System.Int32, System.Int32, System.String>(L, 1)) {
                System.Action<System.Action> arg0 = ToLua.CheckDelegate<System.Action<System.Action>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                InitHelper.RegistInitialization(arg0, arg1, arg2, arg3);
                return 0;
            } else if (count == 4 && TypeChecker.CheckTypes<System.Action<System.Action<System.Single>>, System.Int32, System.Int32, System.String>(L, 1)) {
                System.Action<System.Action<System.Single>> arg0 = ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                InitHelper.RegistInitialization(arg0, arg1, arg2, arg3);
                return 0;
            } else if (count == 4 && TypeChecker.CheckTypes<System.Action, System.Int32, System.Int32, System.String>(L, 1)) {
                System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 1);
                int arg1 = (int)LuaDLL.lua_tonumber(L, 2);
                int arg2 = (int)LuaDLL.lua_tonumber(L, 3);
                string arg3 = ToLua.ToString(L, 4);
                InitHelper.RegistInitialization(arg0, arg1, arg2, arg3);
                return 0;
            } else if (count == 5) {
                Func<object> arg0 = (Func<object>)ToLua.CheckDelegate<Func<object>>(L, 1);
                string arg1 = ToLua.CheckString(L, 2);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                string arg4 = ToLua.CheckString(L, 5);
                InitHelper.RegistInitialization(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }

            // Raised when the count is outside one to five, or when no typed branch accepted the
            // arguments.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: InitHelper.RegistInitialization");
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance method: with Lua's colon syntax the receiver sits in slot 1, which is why the count
    /// is 2 for a single float. The number from slot 2 arrives as a double and is narrowed to float
    /// before the call.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnCurrentHelperProgressChanged(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            InitHelper obj = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.OnCurrentHelperProgressChanged(arg0);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance call with no extra arguments, so the count of 1 is the receiver alone; CheckObject
    /// raises a Lua error if that receiver is not an InitHelper.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnCurrentHelperFinished(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            InitHelper obj = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            obj.OnCurrentHelperFinished();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same receiver-only pattern as OnCurrentHelperFinished, calling OnInitFinish on the object in
    /// slot 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnInitFinish(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            InitHelper obj = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            obj.OnInitFinish();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Calls StartInitialization on the receiver only; any other argument fails the count check
    /// before the object is even read.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StartInitialization(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            InitHelper obj = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            obj.StartInitialization();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver-only instance call to Report, with nothing pushed back to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Report(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            InitHelper obj = (InitHelper)ToLua.CheckObject<InitHelper>(L, 1);
            obj.Report();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Static field getter: it reads nothing from the stack and pushes the current shared value as
    /// a Lua integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_totalInitHelperCount(IntPtr L) {
        try {
            LuaDLL.lua_pushinteger(L, InitHelper.totalInitHelperCount);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_completedInitHelperCount(IntPtr L) {
        try {
            LuaDLL.lua_pushinteger(L, InitHelper.completedInitHelperCount);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushed with lua_pushinteger like the two counters above, so Lua sees a whole number.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_totalProgress(IntPtr L) {
        try {
            LuaDLL.lua_pushinteger(L, InitHelper.totalProgress);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_currentProgress(IntPtr L) {
        try {
            LuaDLL.lua_pushinteger(L, InitHelper.currentProgress);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes the shared flag as a Lua boolean; assigning it from Lua goes through set_isFinish
    /// below.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isFinish(IntPtr L) {
        try {
            LuaDLL.lua_pushboolean(L, InitHelper.isFinish);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Pushes the stored finish delegate to Lua; ToLua.Push handles the conversion from
    /// System.Action.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_onInitializationFinish(IntPtr L) {
        try {
            ToLua.Push(L, InitHelper.onInitializationFinish);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// PushSealed pushes the list as a C# object, not as a Lua table, so Lua works with it through
    /// the list's own bound members.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_initHelperList(IntPtr L) {
        try {
            ToLua.PushSealed(L, InitHelper.initHelperList);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same as the list getter: the Dictionary&lt;int, int&gt; reaches Lua as a C# object.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_priorityToHelperCountDict(IntPtr L) {
        try {
            ToLua.PushSealed(L, InitHelper.priorityToHelperCountDict);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_priorityToFinishCountDict(IntPtr L) {
        try {
            ToLua.PushSealed(L, InitHelper.priorityToFinishCountDict);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The key type here is InitHelper itself, so Lua needs InitHelper objects to look entries up.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_recordedProgressDict(IntPtr L) {
        try {
            ToLua.PushSealed(L, InitHelper.recordedProgressDict);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance field getter. o is declared outside the try so the catch can pass it to
    /// toluaL_exception along with the message; if slot 1 holds nil, o is null and reading the
    /// field throws, and that handler receives the null object together with the text naming the
    /// field. A receiver of another type fails the cast and reaches the same catch.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mInitType(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int ret = obj.mInitType;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitType on a nil value");
        }
    }

    /// <summary>
    /// Same receiver handling as get_mInitType; the Action stored on the object is pushed through
    /// ToLua.Push.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mInitAction(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            System.Action ret = obj.mInitAction;
            ToLua.Push(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitAction on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Action&lt;Action&gt; slot of the receiver, one of the delegate shapes the
    /// constructor overloads accept.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mInitAction2(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            System.Action<System.Action> ret = obj.mInitAction2;
            ToLua.Push(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitAction2 on a nil value");
        }
    }

    /// <summary>
    /// Pushes the Action&lt;Action&lt;float&gt;&gt; slot of the receiver, the delegate shape that
    /// takes a float-accepting callback.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mInitAction3(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            System.Action<System.Action<System.Single>> ret = obj.mInitAction3;
            ToLua.Push(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitAction3 on a nil value");
        }
    }

    /// <summary>
    /// Pushes the receiver's Func&lt;object&gt; slot, the delegate used by the overloads that also
    /// carry a string.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mGetInitObj(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            Func<object> ret = obj.mGetInitObj;
            ToLua.Push(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mGetInitObj on a nil value");
        }
    }

    /// <summary>
    /// Pushes the receiver's string field with lua_pushstring.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mInitMethod(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            string ret = obj.mInitMethod;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitMethod on a nil value");
        }
    }

    /// <summary>
    /// Reads the writable field; the PriorityLevel getter below is registered separately with no
    /// setter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mPriorityLevel(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int ret = obj.mPriorityLevel;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPriorityLevel on a nil value");
        }
    }

    /// <summary>
    /// Pushes the receiver's string tag; the constructor overloads that leave off the last argument
    /// fill this position with string.Empty.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mTag(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            string ret = obj.mTag;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTag on a nil value");
        }
    }

    /// <summary>
    /// Writable field, while the ProgressWeight name registered below is read-only from Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mProgressWeight(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int ret = obj.mProgressWeight;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mProgressWeight on a nil value");
        }
    }

    /// <summary>
    /// Per-instance integer, separate from the shared static currentProgress exposed above.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mCurrentProgress(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int ret = obj.mCurrentProgress;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCurrentProgress on a nil value");
        }
    }

    /// <summary>
    /// Per-instance boolean, separate from the shared static isFinish flag.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mFinish(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            bool ret = obj.mFinish;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinish on a nil value");
        }
    }

    /// <summary>
    /// Read-only counterpart of totalInitHelperCount: it has no setter, and it pushes whatever
    /// InitHelper.TotalInitHelperCount yields as an integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TotalInitHelperCount(IntPtr L) {
        try {
            LuaDLL.lua_pushinteger(L, InitHelper.TotalInitHelperCount);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CompletedInitHelperCount(IntPtr L) {
        try {
            LuaDLL.lua_pushinteger(L, InitHelper.CompletedInitHelperCount);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Read-only: pushes InitHelper.TotalProgress as an integer; assigning TotalProgress from Lua
    /// has no setter to call.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TotalProgress(IntPtr L) {
        try {
            LuaDLL.lua_pushinteger(L, InitHelper.TotalProgress);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CurrentProgress(IntPtr L) {
        try {
            LuaDLL.lua_pushinteger(L, InitHelper.CurrentProgress);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Read-only boolean counterpart of the writable isFinish name.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsFinish(IntPtr L) {
        try {
            LuaDLL.lua_pushboolean(L, InitHelper.IsFinish);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance read-only getter with the same nil-receiver handling as the field getters: a null o
    /// makes the member access throw, and the catch reports it with this message.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PriorityLevel(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int ret = obj.PriorityLevel;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PriorityLevel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ProgressWeight(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int ret = obj.ProgressWeight;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProgressWeight on a nil value");
        }
    }

    /// <summary>
    /// Pushes the receiver's CurrentHelperProgress as an integer; it has no setter, unlike
    /// mCurrentProgress.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CurrentHelperProgress(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int ret = obj.CurrentHelperProgress;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentHelperProgress on a nil value");
        }
    }

    /// <summary>
    /// Static setter: the new value is read from slot 2 and slot 1 is not read. luaL_checknumber
    /// raises a Lua error on a non-number, and the cast to int drops any fraction, so assigning 4.9
    /// stores 4.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_totalInitHelperCount(IntPtr L) {
        try {
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            InitHelper.totalInitHelperCount = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Overwrites the shared completed count directly; nothing here checks it against the total
    /// count.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_completedInitHelperCount(IntPtr L) {
        try {
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            InitHelper.completedInitHelperCount = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same int truncation as the other static setters: 10.5 stored from Lua becomes 10.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_totalProgress(IntPtr L) {
        try {
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            InitHelper.totalProgress = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_currentProgress(IntPtr L) {
        try {
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            InitHelper.currentProgress = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// luaL_checkboolean requires a boolean in slot 2; the flag is then replaced on the shared
    /// static state.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isFinish(IntPtr L) {
        try {
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            InitHelper.isFinish = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Replaces the whole stored delegate with the one converted from slot 2, so earlier
    /// subscribers held by the old delegate are dropped.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_onInitializationFinish(IntPtr L) {
        try {
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            InitHelper.onInitializationFinish = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Swaps the shared list reference for the object in slot 2; CheckObject raises a Lua error
    /// unless it is a List&lt;InitHelper&gt;. Every static method that reads initHelperList sees
    /// the new list from then on.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_initHelperList(IntPtr L) {
        try {
            System.Collections.Generic.List<InitHelper> arg0 = (System.Collections.Generic.List<InitHelper>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<InitHelper>));
            InitHelper.initHelperList = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Replaces the shared Dictionary&lt;int, int&gt; reference; a value of any other type raises a
    /// Lua error from CheckObject.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_priorityToHelperCountDict(IntPtr L) {
        try {
            System.Collections.Generic.Dictionary<int, int> arg0 = (System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            InitHelper.priorityToHelperCountDict = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_priorityToFinishCountDict(IntPtr L) {
        try {
            System.Collections.Generic.Dictionary<int, int> arg0 = (System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
            InitHelper.priorityToFinishCountDict = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Replaces the shared Dictionary&lt;InitHelper, int&gt;; the argument must already be that
    /// exact generic type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_recordedProgressDict(IntPtr L) {
        try {
            System.Collections.Generic.Dictionary<InitHelper, int> arg0 = (System.Collections.Generic.Dictionary<InitHelper, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<InitHelper, int>));
            InitHelper.recordedProgressDict = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance setter: the receiver comes from slot 1 and the value from slot 2. A nil receiver
    /// leaves obj null, and the assignment then throws inside the try and is reported with the
    /// message naming the field.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mInitType(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.mInitType = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitType on a nil value");
        }
    }

    /// <summary>
    /// Replaces the receiver's Action slot with the delegate converted from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mInitAction(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
            obj.mInitAction = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitAction on a nil value");
        }
    }

    /// <summary>
    /// Replaces the receiver's Action&lt;Action&gt; slot; the value must convert to that delegate
    /// type.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mInitAction2(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            System.Action<System.Action> arg0 = (System.Action<System.Action>)ToLua.CheckDelegate<System.Action<System.Action>>(L, 2);
            obj.mInitAction2 = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitAction2 on a nil value");
        }
    }

    /// <summary>
    /// Replaces the receiver's Action&lt;Action&lt;float&gt;&gt; slot.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mInitAction3(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            System.Action<System.Action<System.Single>> arg0 = (System.Action<System.Action<System.Single>>)ToLua.CheckDelegate<System.Action<System.Action<System.Single>>>(L, 2);
            obj.mInitAction3 = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitAction3 on a nil value");
        }
    }

    /// <summary>
    /// Replaces the receiver's Func&lt;object&gt; slot.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mGetInitObj(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            Func<object> arg0 = (Func<object>)ToLua.CheckDelegate<Func<object>>(L, 2);
            obj.mGetInitObj = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mGetInitObj on a nil value");
        }
    }

    /// <summary>
    /// CheckString raises a Lua error if slot 2 is not usable as a string; otherwise the text
    /// replaces the receiver's field.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mInitMethod(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.mInitMethod = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mInitMethod on a nil value");
        }
    }

    /// <summary>
    /// Writes the receiver's priority field, with the fraction dropped by the int cast, for example
    /// 1.8 becomes 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mPriorityLevel(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.mPriorityLevel = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPriorityLevel on a nil value");
        }
    }

    /// <summary>
    /// Replaces the receiver's tag string with the value from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mTag(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.mTag = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTag on a nil value");
        }
    }

    /// <summary>
    /// Writes the receiver's weight field as a truncated int; no range is enforced here, so zero or
    /// negative values pass through.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mProgressWeight(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.mProgressWeight = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mProgressWeight on a nil value");
        }
    }

    /// <summary>
    /// Writes the per-instance progress directly; no bound is checked here, so Lua can store any
    /// value that fits the int cast.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mCurrentProgress(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.mCurrentProgress = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCurrentProgress on a nil value");
        }
    }

    /// <summary>
    /// Sets the per-instance finished flag from a Lua boolean in slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mFinish(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            InitHelper obj = (InitHelper)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.mFinish = arg0;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinish on a nil value");
        }
    }
}
