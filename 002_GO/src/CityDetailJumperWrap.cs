/*
 * Lets Lua create a CityDetailJumper with New and then trigger it with Jump. As in the item
 * binding, each callback checks its stack arguments and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class CityDetailJumperWrap
{
    public static void Register(LuaState L)
    {
        // Using BaseTaskJumper as the base lets Lua reach inherited members through its metatable.
        L.BeginClass(typeof(CityDetailJumper), typeof(BaseTaskJumper), "CityDetailJumper");
        L.RegFunction("Jump", Jump);
        L.RegFunction("New", _CreateCityDetailJumper);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateCityDetailJumper(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // New takes no arguments: CityDetailJumper.New() pushes one fresh object, and a call
            // with any arguments is rejected.
            if (count == 0)
            {
                CityDetailJumper obj = new CityDetailJumper();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CityDetailJumper.New");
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
            // Jump takes only the jumper itself, as in jumper:Jump().
            ToLua.CheckArgsCount(L, 1);
            CityDetailJumper obj = (CityDetailJumper)ToLua.CheckObject<CityDetailJumper>(L, 1);
            obj.Jump();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
