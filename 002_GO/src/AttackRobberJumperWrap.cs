/*
 * Registers AttackRobberJumper with Lua as a subclass of BaseTaskJumper, exposing Jump, a New
 * constructor and __tostring. Both callbacks check the Lua stack arguments before acting, and any
 * exception is returned as a Lua error through LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class AttackRobberJumperWrap
{
    public AttackRobberJumperWrap()
    {
    }

    public static void Register(LuaState L)
    {
        // Functions registered between BeginClass and EndClass are attached to this class.
        L.BeginClass(typeof(AttackRobberJumper), typeof(BaseTaskJumper), "AttackRobberJumper");
        L.RegFunction("Jump", new LuaCSFunction(Jump));
        L.RegFunction("New", new LuaCSFunction(_CreateAttackRobberJumper));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateAttackRobberJumper(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // New takes no arguments. Calling New(5) gives a count of 1 and raises the ctor error.
            if (count == 0)
            {
                AttackRobberJumper obj = new AttackRobberJumper();
                ToLua.PushObject(L, obj);
                // Returns 1 because the new object is the single value pushed.
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttackRobberJumper.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Jump(IntPtr L)
    {
        try
        {
            // Jump must get exactly one argument, the jumper itself, as in obj:Jump().
            ToLua.CheckArgsCount(L, 1);
            AttackRobberJumper obj = (AttackRobberJumper)ToLua.CheckObject<AttackRobberJumper>(L, 1);
            obj.Jump();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
