/*
 * Lua-callable setters that write values into properties of an AttackCityUI object. Each reads the
 * target from stack slot 1 and the new value from slot 2, casts or checks it, then assigns it. If
 * reading, casting or assigning fails, the exception goes to LuaDLL.toluaL_exception along with
 * the target and a property-specific message.
 */
using System;
using LuaInterface;

public partial class AttackCityUIWrap
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChosenCityNo(IntPtr L)
    {
        // Declared outside the try so the catch can pass whatever was read, possibly still null,
        // to the error report.
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            AttackCityUI self = (AttackCityUI)obj;
            // luaL_checknumber yields a double, and the cast to Int32 truncates toward zero, so
            // 3.7 becomes 3.
            Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
            self.ChosenCityNo = arg0;
            // Returning 0 tells Lua the setter pushes no results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChosenCityNo on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChosenSpeedUpTroopId(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            AttackCityUI self = (AttackCityUI)obj;
            String arg0 = ToLua.CheckString(L, 2);
            self.ChosenSpeedUpTroopId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChosenSpeedUpTroopId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChosenTroopId(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            AttackCityUI self = (AttackCityUI)obj;
            String arg0 = ToLua.CheckString(L, 2);
            self.ChosenTroopId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChosenTroopId on a nil value");
        }
    }
}
