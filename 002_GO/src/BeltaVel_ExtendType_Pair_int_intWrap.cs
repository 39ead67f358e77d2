/*
 * Exposes a mutable pair of ints to Lua as Pair_int_int, with a constructor, Set and Clone, and
 * read/write access to its two fields d1 and d2. Like the manager binding, each function validates
 * its Lua stack slots and converts C# exceptions into Lua errors. New and Set pick their overload
 * from the number of arguments given, and Clone returns the object produced by the pair's own
 * Clone.
 */
using System;
using LuaInterface;

public class BeltaVel_ExtendType_Pair_int_intWrap
{
    public static void Register(LuaState L)
    {
        // Registered with System.Object as the base, so Lua sees only the members listed here plus
        // tostring.
        L.BeginClass(typeof(BeltaVel.ExtendType.Pair<int,int>), typeof(System.Object), "Pair_int_int");
        L.RegFunction("Set", new LuaCSFunction(Set));
        L.RegFunction("Clone", new LuaCSFunction(Clone));
        // New is the only way Lua creates a pair, since there is no direct constructor call from
        // Lua.
        L.RegFunction("New", new LuaCSFunction(_CreateBeltaVel_ExtendType_Pair_int_int));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("d1", new LuaCSFunction(get_d1), new LuaCSFunction(set_d1));
        L.RegVar("d2", new LuaCSFunction(get_d2), new LuaCSFunction(set_d2));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateBeltaVel_ExtendType_Pair_int_int(IntPtr L)
    {
        try
        {
            // Pair_int_int.New is called with dot syntax, so the count covers only the real
            // arguments: 0, 1 or 2.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // With no arguments the pair is built by its parameterless constructor, so d1 and
                // d2 hold whatever that constructor sets.
                BeltaVel.ExtendType.Pair<int,int> obj = new BeltaVel.ExtendType.Pair<int,int>();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 1)
            {
                // A single argument must be an existing pair, which is passed to the copy
                // constructor; a plain number in slot 1 fails the type check and raises a Lua
                // error.
                BeltaVel.ExtendType.Pair<int,int> arg0 = (BeltaVel.ExtendType.Pair<int,int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int,int>>(L, 1);
                BeltaVel.ExtendType.Pair<int,int> obj = new BeltaVel.ExtendType.Pair<int,int>(arg0);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                // Two numbers become d1 and d2, each truncated toward zero, so New(1.8, -0.5)
                // yields d1 = 1 and d2 = 0.
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                BeltaVel.ExtendType.Pair<int,int> obj = new BeltaVel.ExtendType.Pair<int,int>(arg0, arg1);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BeltaVel.ExtendType.Pair<int,int>.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Set(IntPtr L)
    {
        try
        {
            // Called with colon syntax, so the count includes the target: p:Set(q) gives 2 and
            // copies from another pair, while p:Set(3, 4) gives 3 and sets both numbers.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                BeltaVel.ExtendType.Pair<int,int> obj = (BeltaVel.ExtendType.Pair<int,int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int,int>>(L, 1);
                BeltaVel.ExtendType.Pair<int,int> arg0 = (BeltaVel.ExtendType.Pair<int,int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int,int>>(L, 2);
                // Whatever Set returns is pushed back, which allows the result to be used straight
                // away in Lua.
                BeltaVel.ExtendType.Pair<int,int> o = obj.Set(arg0);
                ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                BeltaVel.ExtendType.Pair<int,int> obj = (BeltaVel.ExtendType.Pair<int,int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int,int>>(L, 1);
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
                BeltaVel.ExtendType.Pair<int,int> o = obj.Set(arg0, arg1);
                ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to method: BeltaVel.ExtendType.Pair<int,int>.Set");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Clone(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            BeltaVel.ExtendType.Pair<int,int> obj = (BeltaVel.ExtendType.Pair<int,int>)ToLua.CheckObject<BeltaVel.ExtendType.Pair<int,int>>(L, 1);
            // The pair produced by Clone is pushed as its own Lua value.
            BeltaVel.ExtendType.Pair<int,int> o = obj.Clone();
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_d1(IntPtr L)
    {
        object o = null;

        try
        {
            // If the pair is nil, reading d1 throws, and the catch reports "attempt to index d1 on
            // a nil value".
            o = ToLua.ToObject(L, 1);
            BeltaVel.ExtendType.Pair<int,int> obj = (BeltaVel.ExtendType.Pair<int,int>)o;
            int ret = obj.d1;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index d1 on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_d2(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BeltaVel.ExtendType.Pair<int,int> obj = (BeltaVel.ExtendType.Pair<int,int>)o;
            int ret = obj.d2;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index d2 on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_d1(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BeltaVel.ExtendType.Pair<int,int> obj = (BeltaVel.ExtendType.Pair<int,int>)o;
            // The new value sits in slot 2 after the target pair and is truncated to an int before
            // it is stored.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.d1 = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index d1 on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_d2(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            BeltaVel.ExtendType.Pair<int,int> obj = (BeltaVel.ExtendType.Pair<int,int>)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.d2 = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index d2 on a nil value");
        }
    }
}
