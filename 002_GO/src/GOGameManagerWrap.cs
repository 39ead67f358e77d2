/*
 * Lets Lua scripts drive the main game manager: each static function reads its arguments from the
 * Lua stack, checks their types, calls the matching GOGameManager member and pushes any result
 * back. Register must run against a LuaState before Lua code can use the GOGameManager table,
 * because it ties each Lua name to one of these functions. The methods that return an IEnumerator
 * only hand the enumerator to Lua, and nothing here iterates it. The state-change and loading
 * callbacks are delegate properties that Lua replaces wholesale through their setters. Static
 * flags such as isFirstLaunch and frameCount are shared by every caller, with no instance needed.
 */
using System;
using LuaInterface;

public class GOGameManagerWrap
{
    public static void Register(LuaState L)
    {
        // Naming MonoBehaviour as the base lets Lua lookups fall through to members registered for
        // that base type; the matching EndClass call must follow every registration.
        L.BeginClass(typeof(GOGameManager), typeof(UnityEngine.MonoBehaviour), "GOGameManager");
        L.RegFunction("GetCurrentState", new LuaCSFunction(GetCurrentState));
        L.RegFunction("ChangeState", new LuaCSFunction(ChangeState));
        L.RegFunction("DoChangeState", new LuaCSFunction(DoChangeState));
        L.RegFunction("LoadSceneUIAsync", new LuaCSFunction(LoadSceneUIAsync));
        L.RegFunction("LoadResidentImages", new LuaCSFunction(LoadResidentImages));
        L.RegFunction("InitLua", new LuaCSFunction(InitLua));
        L.RegFunction("ExceptionConfirmCallback", new LuaCSFunction(ExceptionConfirmCallback));
        L.RegFunction("CleanCache", new LuaCSFunction(CleanCache));
        L.RegFunction("GC", new LuaCSFunction(GC));
        L.RegFunction("EnterGameFinish", new LuaCSFunction(EnterGameFinish));
        // Mapping __eq to op_Equality makes Lua's == on two manager objects use Unity's object
        // equality rather than plain reference identity.
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each RegVar ties a Lua field name to a getter and setter pair, so reading or assigning
        // the field in Lua runs the matching static function below.
        L.RegVar("Event_StateChanged", new LuaCSFunction(get_Event_StateChanged), new LuaCSFunction(set_Event_StateChanged));
        L.RegVar("OnLoadingProcess", new LuaCSFunction(get_OnLoadingProcess), new LuaCSFunction(set_OnLoadingProcess));
        L.RegVar("isFirstLaunch", new LuaCSFunction(get_isFirstLaunch), new LuaCSFunction(set_isFirstLaunch));
        L.RegVar("frameCount", new LuaCSFunction(get_frameCount), new LuaCSFunction(set_frameCount));
        L.RegVar("extractFinished", new LuaCSFunction(get_extractFinished), new LuaCSFunction(set_extractFinished));
        L.RegVar("ServerListReceived", new LuaCSFunction(get_ServerListReceived), new LuaCSFunction(set_ServerListReceived));
        // A null setter makes Instance and GameState read-only from Lua; assigning to them raises
        // a Lua error rather than changing anything.
        L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
        L.RegVar("GameState", new LuaCSFunction(get_GameState), null);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets the static method be passed to native Lua as a callback under AOT
    /// compilation; the int returned is the number of values left on the Lua stack for the caller.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetCurrentState(IntPtr L)
    {
        try
        {
            // The count includes the object itself, so a Lua call such as mgr:GetCurrentState()
            // passes exactly 1 argument.
            ToLua.CheckArgsCount(L, 1);
            GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
            GOGameManager.State o = obj.GetCurrentState();
            ToLua.Push(L, o);
            return 1;
        }
        catch(Exception e)
        {
            // Any C# exception is turned into a Lua error here, so it does not unwind through the
            // native Lua frames.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ChangeState(IntPtr L)
    {
        try
        {
            // The overload is chosen by argument count: mgr:ChangeState(s) gives 2 and calls the
            // one-argument form, while mgr:ChangeState(s, true) gives 3 and also passes the
            // boolean.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
                GOGameManager.State arg0 = (GOGameManager.State)ToLua.CheckObject(L, 2, typeof(GOGameManager.State));
                obj.ChangeState(arg0);
                return 0;
            }
            else if (count == 3)
            {
                GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
                GOGameManager.State arg0 = (GOGameManager.State)ToLua.CheckObject(L, 2, typeof(GOGameManager.State));
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                obj.ChangeState(arg0, arg1);
                return 0;
            }
            else
            {
                // Any other count, such as a bare mgr:ChangeState() giving 1, raises a Lua error
                // that names the method.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: GOGameManager.ChangeState");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DoChangeState(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
                GOGameManager.State arg0 = (GOGameManager.State)ToLua.CheckObject(L, 2, typeof(GOGameManager.State));
                // The enumerator is pushed back to Lua as it is, and nothing in this wrapper
                // advances it.
                System.Collections.IEnumerator o = obj.DoChangeState(arg0);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 3)
            {
                GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
                GOGameManager.State arg0 = (GOGameManager.State)ToLua.CheckObject(L, 2, typeof(GOGameManager.State));
                bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
                System.Collections.IEnumerator o = obj.DoChangeState(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: GOGameManager.DoChangeState");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LoadSceneUIAsync(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
            // CheckDelegate accepts a Lua function for slot 2 and gives back a C# Action that
            // calls it; a value of the wrong type raises a Lua error.
            Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
            System.Collections.IEnumerator o = obj.LoadSceneUIAsync(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LoadResidentImages(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            System.Collections.IEnumerator o = obj.LoadResidentImages(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int InitLua(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
            // The Lua function is wrapped as Action<Exception>, so InitLua can report a failure to
            // Lua by passing the exception object.
            Action<Exception> arg0 = (Action<Exception>)ToLua.CheckDelegate<Action<Exception>>(L, 2);
            System.Collections.IEnumerator o = obj.InitLua(arg0);
            ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ExceptionConfirmCallback(IntPtr L)
    {
        try
        {
            // This is a static member, so there is no object in slot 1 and the boolean is the
            // first and only argument.
            ToLua.CheckArgsCount(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
            GOGameManager.ExceptionConfirmCallback(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CleanCache(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
            obj.CleanCache();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GC(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            GOGameManager obj = (GOGameManager)ToLua.CheckObject<GOGameManager>(L, 1);
            obj.GC();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int EnterGameFinish(IntPtr L)
    {
        try
        {
            // Called with dot syntax and no arguments; passing the manager with colon syntax makes
            // the count 1 and fails this check.
            ToLua.CheckArgsCount(L, 0);
            GOGameManager.EnterGameFinish();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject rather than CheckObject lets either side be nil, which arrives here as
            // null.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's == counts a destroyed object as equal to null, so comparing a destroyed
            // manager with nil can be true in Lua.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Event_StateChanged(IntPtr L)
    {
        // The value is declared outside the try so the catch can pass it on and report a nil
        // target in place of the raw exception.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GOGameManager obj = (GOGameManager)o;
            // If the manager is nil, reading this member throws, and the catch below turns that
            // into the "attempt to index" error.
            Action<GOGameManager.State> ret = obj.Event_StateChanged;
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_StateChanged on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnLoadingProcess(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GOGameManager obj = (GOGameManager)o;
            Action<int,int,GOGameManager.State> ret = obj.OnLoadingProcess;
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadingProcess on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isFirstLaunch(IntPtr L)
    {
        try
        {
            // Static fields ignore the stack entirely, so reading isFirstLaunch works through the
            // class table without any manager instance.
            LuaDLL.lua_pushboolean(L, GOGameManager.isFirstLaunch);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_frameCount(IntPtr L)
    {
        try
        {
            // The current static value is pushed as a Lua integer.
            LuaDLL.lua_pushinteger(L, GOGameManager.frameCount);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_extractFinished(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GOGameManager obj = (GOGameManager)o;
            bool ret = obj.extractFinished;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index extractFinished on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ServerListReceived(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GOGameManager obj = (GOGameManager)o;
            bool ret = obj.ServerListReceived;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerListReceived on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        try
        {
            // Pushes whatever the static Instance holds, which reaches Lua as nil when it is null.
            ToLua.Push(L, GOGameManager.Instance);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GameState(IntPtr L)
    {
        try
        {
            ToLua.Push(L, GOGameManager.GameState);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Event_StateChanged(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GOGameManager obj = (GOGameManager)o;
            // The Lua function replaces the whole delegate, so any handlers already attached on
            // the C# side are dropped and not combined.
            Action<GOGameManager.State> arg0 = (Action<GOGameManager.State>)ToLua.CheckDelegate<Action<GOGameManager.State>>(L, 2);
            obj.Event_StateChanged = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_StateChanged on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnLoadingProcess(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GOGameManager obj = (GOGameManager)o;
            Action<int,int,GOGameManager.State> arg0 = (Action<int,int,GOGameManager.State>)ToLua.CheckDelegate<Action<int,int,GOGameManager.State>>(L, 2);
            obj.OnLoadingProcess = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadingProcess on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isFirstLaunch(IntPtr L)
    {
        try
        {
            // Slot 1 holds the target being assigned to, so the new value is read from slot 2; a
            // non-boolean raises a Lua error.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            GOGameManager.isFirstLaunch = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_frameCount(IntPtr L)
    {
        try
        {
            // The Lua number is truncated toward zero by the cast, so 3.9 becomes 3 and -2.5
            // becomes -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            GOGameManager.frameCount = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_extractFinished(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GOGameManager obj = (GOGameManager)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // The flag is stored on this manager instance, unlike isFirstLaunch, which is shared
            // by the whole class.
            obj.extractFinished = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index extractFinished on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ServerListReceived(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            GOGameManager obj = (GOGameManager)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.ServerListReceived = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ServerListReceived on a nil value");
        }
    }
}
