/*
 * Binds the plain C# AttackCityLogs type to Lua so scripts can construct battle log entries and
 * read or write each of their six fields. Register builds the class table with System.Object as
 * the base, because the type is not a Unity component, and installs New as its only constructor.
 * Getters take the receiver from slot 1 and push one value; setters read slot 2, validate and
 * convert it, and assign it. Integer fields go through Lua's integer push, the 64-bit time goes
 * through tolua's int64 type, and the gate and text fields go through object and string
 * conversion. Any exception becomes a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class AttackCityLogsWrap
{
    /// <summary>
    /// Only __tostring is installed as a metamethod, and no __eq is registered here. The six RegVar
    /// calls map each Lua field name onto its getter and setter pair, all between BeginClass and
    /// EndClass.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(AttackCityLogs), typeof(System.Object), "AttackCityLogs");
        // Scripts construct entries with AttackCityLogs.New().
        L.RegFunction("New", (LuaInterface.LuaCSFunction) _CreateAttackCityLogs);
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction) ToLua.op_ToString);
        L.RegVar("type", (LuaInterface.LuaCSFunction) get_type, (LuaInterface.LuaCSFunction) set_type);
        L.RegVar("side", (LuaInterface.LuaCSFunction) get_side, (LuaInterface.LuaCSFunction) set_side);
        L.RegVar("round", (LuaInterface.LuaCSFunction) get_round, (LuaInterface.LuaCSFunction) set_round);
        L.RegVar("gateId", (LuaInterface.LuaCSFunction) get_gateId, (LuaInterface.LuaCSFunction) set_gateId);
        L.RegVar("eventLog", (LuaInterface.LuaCSFunction) get_eventLog, (LuaInterface.LuaCSFunction) set_eventLog);
        L.RegVar("intime", (LuaInterface.LuaCSFunction) get_intime, (LuaInterface.LuaCSFunction) set_intime);
        L.EndClass();
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateAttackCityLogs(System.IntPtr L) {
        try {
            // lua_gettop counts the arguments, and only the zero-argument form builds an object.
            // AttackCityLogs.New() gives a count of 0 and succeeds, while AttackCityLogs:New()
            // passes the class table as an argument, gives a count of 1 and hits the error branch.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0) {
                AttackCityLogs obj = new AttackCityLogs();
                // PushObject wraps the new instance as userdata so the script holds a reference to
                // it, and 1 is the number of results.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else {
                // luaL_throw raises a Lua error naming the constructor, so no object is returned
                // on this path.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttackCityLogs.New");
            }
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_type(System.IntPtr L) {
        // o sits outside the try so the catch can report the failure with the receiver and a
        // nil-index message.
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            // The cast gives null for a nil receiver, and the read on the next step then throws
            // into the catch. A receiver of another type fails at the cast itself.
            a = (AttackCityLogs)o;
            int b;
            b = a.type;
            LuaDLL.lua_pushinteger(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_side(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            int b;
            b = a.side;
            LuaDLL.lua_pushinteger(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index side on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_round(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            int b;
            b = a.round;
            LuaDLL.lua_pushinteger(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index round on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_gateId(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            GateId b;
            b = a.gateId;
            // GateId is handed to ToLua.Push rather than to lua_pushinteger, unlike the int
            // fields.
            ToLua.Push(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_eventLog(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            string b;
            b = a.eventLog;
            // The event text is pushed as a Lua string.
            LuaDLL.lua_pushstring(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventLog on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_intime(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            long b;
            b = a.intime;
            // intime is a 64-bit long, but a Lua double holds integers exactly only up to 2^53.
            // The value therefore travels as tolua's int64 type so every digit is kept.
            LuaDLL.tolua_pushint64(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index intime on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_type(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            int b;
            // luaL_checknumber raises a Lua error for non-numbers, and the int cast truncates
            // toward zero, so 3.9 stores 3 and -2.5 stores -2.
            b = (int)LuaDLL.luaL_checknumber(L, 2);
            a.type = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_side(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            int b;
            // Uses the same conversion as type, so any fractional part of side is dropped before
            // it is stored.
            b = (int)LuaDLL.luaL_checknumber(L, 2);
            a.side = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index side on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_round(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            int b;
            // round is converted the same way, so 4.0 and 4.6 both store 4.
            b = (int)LuaDLL.luaL_checknumber(L, 2);
            a.round = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index round on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_gateId(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            GateId b;
            // Slot 2 must convert to GateId, otherwise CheckObject raises a Lua error and gateId
            // is left unchanged.
            b = (GateId)ToLua.CheckObject(L, 2, typeof(GateId));
            a.gateId = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_eventLog(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            string b;
            // CheckString validates slot 2 as a string before it replaces eventLog.
            b = ToLua.CheckString(L, 2);
            a.eventLog = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventLog on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_intime(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityLogs a;
            a = (AttackCityLogs)o;
            long b;
            // tolua_checkint64 accepts tolua int64 values such as the ones get_intime pushes, so a
            // time copied from one entry to another keeps its full 64 bits.
            b = LuaDLL.tolua_checkint64(L, 2);
            a.intime = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index intime on a nil value");
        }
    }
}
