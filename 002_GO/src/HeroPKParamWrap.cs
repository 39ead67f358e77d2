/*
 * Exposes HeroPKParam to Lua through the LuaInterface binding layer. Register declares a Lua class
 * with a New constructor, a __tostring metamethod and fourteen readable and writable fields, each
 * backed by a static callback below. Every callback receives the raw Lua state pointer, reads its
 * arguments from the Lua stack by position and returns how many values it pushed back. The getters
 * and setters expect the HeroPKParam object at stack index 1, and the setters expect the new value
 * at index 2. Any C# exception raised inside a callback is caught and passed to toluaL_exception,
 * which reports it to Lua as an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members: one registration method and the native-callable callbacks that it
/// hands to the Lua state.
/// </summary>
public class HeroPKParamWrap
{
    #region register meta file

    /// <summary>
    /// Lua code reaches the private callbacks in this class only through the names registered here,
    /// so Register must run on a given LuaState before scripts can construct or index HeroPKParam.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Opens a Lua class for HeroPKParam under that name with object as its base. Every
        // RegFunction and RegVar call made before EndClass is attached to this class.
        L.BeginClass(typeof(HeroPKParam), typeof(object), "HeroPKParam");
        // The name New is bound to _CreateHeroPKParam, so a Lua call such as HeroPKParam.New(...)
        // runs the argument-count dispatch below.
        L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateHeroPKParam);
        // The __tostring metamethod is shared library code, so calling tostring on a HeroPKParam
        // in Lua goes through ToLua.op_ToString rather than a method in this file.
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);


        // Each RegVar pairs a getter with a setter, so Lua field reads and field assignments on
        // this name reach the C# field. Both callbacks must be supplied for assignment from Lua to
        // work.
        L.RegVar("heroIdLeft", (LuaInterface.LuaCSFunction)get_heroIdLeft, (LuaInterface.LuaCSFunction)set_heroIdLeft);
        L.RegVar("heroIdRight", (LuaInterface.LuaCSFunction)get_heroIdRight, (LuaInterface.LuaCSFunction)set_heroIdRight);
        L.RegVar("heroLevelLeft", (LuaInterface.LuaCSFunction)get_heroLevelLeft, (LuaInterface.LuaCSFunction)set_heroLevelLeft);
        L.RegVar("heroLevelRight", (LuaInterface.LuaCSFunction)get_heroLevelRight, (LuaInterface.LuaCSFunction)set_heroLevelRight);
        L.RegVar("heroHPFullLeft", (LuaInterface.LuaCSFunction)get_heroHPFullLeft, (LuaInterface.LuaCSFunction)set_heroHPFullLeft);
        L.RegVar("heroHPFullRight", (LuaInterface.LuaCSFunction)get_heroHPFullRight, (LuaInterface.LuaCSFunction)set_heroHPFullRight);
        L.RegVar("heroHPStartLeft", (LuaInterface.LuaCSFunction)get_heroHPStartLeft, (LuaInterface.LuaCSFunction)set_heroHPStartLeft);
        L.RegVar("heroHPStartRight", (LuaInterface.LuaCSFunction)get_heroHPStartRight, (LuaInterface.LuaCSFunction)set_heroHPStartRight);
        L.RegVar("heroHPEndLeft", (LuaInterface.LuaCSFunction)get_heroHPEndLeft, (LuaInterface.LuaCSFunction)set_heroHPEndLeft);
        L.RegVar("heroHPEndRight", (LuaInterface.LuaCSFunction)get_heroHPEndRight, (LuaInterface.LuaCSFunction)set_heroHPEndRight);
        L.RegVar("heroCritLeft", (LuaInterface.LuaCSFunction)get_heroCritLeft, (LuaInterface.LuaCSFunction)set_heroCritLeft);
        L.RegVar("heroCritRight", (LuaInterface.LuaCSFunction)get_heroCritRight, (LuaInterface.LuaCSFunction)set_heroCritRight);
        L.RegVar("startFightIndex", (LuaInterface.LuaCSFunction)get_startFightIndex, (LuaInterface.LuaCSFunction)set_startFightIndex);
        L.RegVar("pkCount", (LuaInterface.LuaCSFunction)get_pkCount, (LuaInterface.LuaCSFunction)set_pkCount);
        // Closes the class opened by BeginClass. Any registration added after this line would no
        // longer belong to HeroPKParam.
        L.EndClass();
    }

    #endregion

    #region Lua CFunction

    /// <summary>
    /// This attribute marks a static method that native code calls through a LuaCSFunction
    /// delegate. Under ahead-of-time compilation such a callback must be marked this way, and every
    /// callback in this class carries it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateHeroPKParam(System.IntPtr L)
    {
        try
        {
            // lua_gettop returns the number of arguments Lua passed, from 0 to n. The branches
            // below pick a constructor call by that count alone, checking no argument types until
            // inside a branch.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // With no arguments, every position gets a default. The fifth and sixth positions
            // default to 100, the remaining eight integers to 0 and both booleans to false. Each
            // later branch keeps these defaults for the positions it does not receive.
            if (count == 0)
            {
                HeroPKParam obj = new HeroPKParam(0, 0, 0, 0, 100, 100, 0, 0, 0, 0, false, false);
                // Pushes the new object onto the Lua stack. The return value of 1 tells Lua that
                // this callback produced one result.
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1)
            {
                // luaL_checknumber raises a Lua error if argument 1 is not a number. The cast to
                // int truncates toward zero, so 3.7 becomes 3 and -2.9 becomes -2.
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                // Only the first position comes from Lua. For example, New(42) builds
                // HeroPKParam(42, 0, 0, 0, 100, 100, 0, 0, 0, 0, false, false).
                HeroPKParam obj = new HeroPKParam(arg0, 0, 0, 0, 100, 100, 0, 0, 0, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // A worked case: New(7, 9) reaches this branch with count 2 and produces
                // HeroPKParam(7, 9, 0, 0, 100, 100, 0, 0, 0, 0, false, false).
                HeroPKParam obj = new HeroPKParam(arg0, arg1, 0, 0, 100, 100, 0, 0, 0, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 3)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, 0, 100, 100, 0, 0, 0, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, 100, 100, 0, 0, 0, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 5)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                // From five arguments on, the caller replaces the 100 defaults one at a time.
                // New(1, 2, 3, 4, 250) gives (1, 2, 3, 4, 250, 100, 0, 0, 0, 0, false, false), so
                // the sixth position still defaults to 100.
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, arg4, 100, 0, 0, 0, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 6)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, arg4, arg5, 0, 0, 0, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 7)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
                // The seventh Lua argument fills the first of the four integer positions that
                // default to 0. Positions eight to ten stay 0 and both booleans stay false.
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, arg4, arg5, arg6, 0, 0, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 8)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
                int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, 0, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 9)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
                int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
                int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, 0, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 10)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
                int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
                int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
                int arg9 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
                // At ten arguments every integer position comes from Lua, and only the two
                // trailing booleans keep their false defaults.
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, false, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 11)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
                int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
                int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
                int arg9 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
                // Argument 11 is read as a boolean, not a number, so a numeric value in this
                // position is not accepted in place of true or false.
                bool arg10 = LuaInterface.LuaDLL.luaL_checkboolean(L, 11);
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, false);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 12)
            {
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
                int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
                int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
                int arg8 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
                int arg9 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
                bool arg10 = LuaInterface.LuaDLL.luaL_checkboolean(L, 11);
                bool arg11 = LuaInterface.LuaDLL.luaL_checkboolean(L, 12);
                // This is the only branch in which no default is used. All twelve constructor
                // positions come from Lua arguments 1 to 12, in order.
                HeroPKParam obj = new HeroPKParam(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, arg11);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            // This line is reached only when the count exceeds 12, since counts 0 to 12 each
            // return inside their own branch. It raises a Lua error naming the constructor.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroPKParam.New");
        }
        catch(Exception e)
        {
            // An exception from a type check or from the HeroPKParam constructor is turned into a
            // Lua error here instead of unwinding through native code. The result of that call is
            // returned to Lua.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroIdLeft(System.IntPtr L)
    {
        // obj is declared before the try block so the catch can pass whatever was read from index
        // 1 to toluaL_exception, together with the nil-index message. If the failure came early,
        // obj may still be null at that point.
        object obj = null;
        try
        {
            // For a Lua field read such as p.heroIdLeft, the object being indexed sits at stack
            // index 1.
            obj = LuaInterface.ToLua.ToObject(L, 1);
            // A value that is not a HeroPKParam makes this cast throw. A null value passes the
            // cast but makes the field access on the next line throw. Both cases end in the catch
            // block.
            HeroPKParam self = (HeroPKParam)obj;
            int ret = self.heroIdLeft;
            // Integer fields are pushed as Lua integers, and the return value of 1 means one value
            // is handed back to the field read.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            // The message passed here names this field, so a failed read reports which field was
            // being indexed.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroIdLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroIdRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // Follows the same read, cast, push and return-one steps as get_heroIdLeft, but for
            // the right-side id.
            int ret = self.heroIdRight;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroIdRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroLevelLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int ret = self.heroLevelLeft;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroLevelLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroLevelRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int ret = self.heroLevelRight;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroLevelRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroHPFullLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // Reads the value stored in the fifth constructor position. When New was called with
            // fewer than five arguments, this value is the default of 100.
            int ret = self.heroHPFullLeft;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPFullLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroHPFullRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int ret = self.heroHPFullRight;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPFullRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroHPStartLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int ret = self.heroHPStartLeft;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPStartLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroHPStartRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int ret = self.heroHPStartRight;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPStartRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroHPEndLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // Unlike the integer fields, this field is a List<int>. It is pushed with PushSealed
            // as an object rather than with lua_pushinteger, so Lua receives the list value and
            // not a number.
            System.Collections.Generic.List<int> ret = self.heroHPEndLeft;
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPEndLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroHPEndRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            System.Collections.Generic.List<int> ret = self.heroHPEndRight;
            // Same list push as heroHPEndLeft, applied to the right-side list.
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPEndRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroCritLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // This list holds bool elements, but it is still pushed as a single list object in the
            // same way as the List<int> fields.
            System.Collections.Generic.List<bool> ret = self.heroCritLeft;
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroCritLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_heroCritRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            System.Collections.Generic.List<bool> ret = self.heroCritRight;
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroCritRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_startFightIndex(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // Returns the stored integer unchanged. The binding applies no range check to
            // startFightIndex.
            int ret = self.startFightIndex;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startFightIndex on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_pkCount(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // pkCount is read as a plain integer, and no checks or conversions are applied to it.
            int ret = self.pkCount;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pkCount on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroIdLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            // For an assignment such as p.heroIdLeft = v, the target object is at index 1 and v is
            // at index 2.
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // The new value must be a number, or luaL_checknumber raises a Lua error. Fractions
            // are truncated toward zero by the cast, so assigning 5.9 stores 5.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.heroIdLeft = arg0;
            // Setters return 0 because an assignment produces no Lua results.
            return 0;
        }
        catch(Exception e)
        {
            // The setter passes the same nil-index message as the matching getter, so a failed
            // read and a failed write report the same text for this field.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroIdLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroIdRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // Uses the same truncating number check as set_heroIdLeft. No bounds are applied
            // before the value is stored.
            self.heroIdRight = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroIdRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroLevelLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.heroLevelLeft = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroLevelLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroLevelRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.heroLevelRight = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroLevelRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroHPFullLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.heroHPFullLeft = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPFullLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroHPFullRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.heroHPFullRight = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPFullRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroHPStartLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.heroHPStartLeft = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPStartLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroHPStartRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            self.heroHPStartRight = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPStartRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroHPEndLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // CheckObject validates argument 2 against List<int> before the cast, so a value of
            // another type fails here and is reported through the catch block instead of being
            // stored.
            System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
            // The field is assigned the object that Lua supplied. A getter that is called
            // afterward pushes this same list object back to Lua.
            self.heroHPEndLeft = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPEndLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroHPEndRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
            self.heroHPEndRight = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHPEndRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroCritLeft(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            // The type check here is against List<bool>, so a List<int> passed from Lua is not
            // accepted for the crit fields.
            System.Collections.Generic.List<bool> arg0 = (System.Collections.Generic.List<bool>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<bool>));
            self.heroCritLeft = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroCritLeft on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_heroCritRight(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            System.Collections.Generic.List<bool> arg0 = (System.Collections.Generic.List<bool>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<bool>));
            self.heroCritRight = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroCritRight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_startFightIndex(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // Stores the truncated number without any relation to the lengths of the HP or crit
            // lists. Any bounds it must respect are left to the code that uses the field.
            self.startFightIndex = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startFightIndex on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_pkCount(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            HeroPKParam self = (HeroPKParam)obj;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // As with the other integer setters, pkCount gets only a numeric-type check and a
            // truncation to int before it is written.
            self.pkCount = arg0;
            return 0;
        }
        catch(Exception e)
        {
            // This is the last callback. Like every callback here, it converts any exception into
            // a Lua error and reports the field it was writing.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pkCount on a nil value");
        }
    }

    #endregion
}
