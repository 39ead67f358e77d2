/*
 * Exposes the FamilyTeam class to Lua scripts. Register declares the class on a LuaState: a
 * constructor, one method, two constants, and seven properties, each backed by a getter and setter
 * callback below. Every callback follows the Lua C-function contract: it reads its arguments from
 * the Lua stack, with the instance at slot 1 and any value at slot 2. It returns how many results
 * it pushed. Any .NET exception is caught and turned into a Lua error by toluaL_exception, so no
 * exception crosses back into native Lua code.
 */
using System;
using LuaInterface;

public class FamilyTeamWrap {
    /// <summary>
    /// Must run while the LuaState is building its bindings. BeginClass opens the class table with
    /// System.Object as its base, and every RegFunction, RegConstant and RegVar after it lands in
    /// that table until EndClass closes it. Registering members after EndClass would put them
    /// outside FamilyTeam.
    /// </summary>
    public static void Register(LuaState L) {
        L.BeginClass(typeof(FamilyTeam), typeof(System.Object), "FamilyTeam");
        L.RegFunction("GenerateTeamEvents", GenerateTeamEvents);
        L.RegFunction("New", _CreateFamilyTeam);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Both constants are fixed values written into this registration, so Lua reads
        // FamilyTeam.Max_Event_Num as 9 and Max_EventType_Num as 5. Neither is read back from the
        // C# class at runtime.
        L.RegConstant("Max_Event_Num", 9);
        L.RegConstant("Max_EventType_Num", 5);
        // Each RegVar pairs a Lua field name with a getter and setter, so obj.teamId in Lua calls
        // get_teamId and obj.teamId = x calls set_teamId.
        L.RegVar("familyMemberList", get_familyMemberList, set_familyMemberList);
        L.RegVar("teamId", get_teamId, set_teamId);
        L.RegVar("familyTeamState", get_familyTeamState, set_familyTeamState);
        L.RegVar("index", get_index, set_index);
        L.RegVar("teamScore", get_teamScore, set_teamScore);
        L.RegVar("teamEventList", get_teamEventList, set_teamEventList);
        L.RegVar("hasTeamEvents", get_hasTeamEvents, set_hasTeamEvents);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateFamilyTeam(IntPtr L) {
        try {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0) {                
                FamilyTeam obj = new FamilyTeam();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilyTeam.New");
            }
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GenerateTeamEvents(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            FamilyTeam obj = (FamilyTeam)ToLua.CheckObject<FamilyTeam>(L, 1);
            obj.GenerateTeamEvents();
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_familyMemberList(IntPtr L) {
        // o is declared before the try block so the catch can pass whatever was read from slot 1
        // to toluaL_exception. That value may be null if the script indexed a nil value. The same
        // pattern repeats in every getter and setter.
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            // Slot 1 is read with ToObject and cast, not type-checked. A nil instance only fails
            // at the field access, with a NullReferenceException that the catch reports with the
            // nil-index message.
            FamilyTeam obj = (FamilyTeam)o;
            System.Collections.Generic.List<FamilyTeamMember> ret = obj.familyMemberList;
            // Lists are pushed as .NET objects rather than converted into Lua tables, so Lua sees
            // the List object that PushSealed receives.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyMemberList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_teamId(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            System.Int64 ret = obj.teamId;
            // Uses the tolua int64 helpers because a plain Lua number is a double and stores
            // integers exactly only up to 2^53. Larger team ids would otherwise lose low digits.
            LuaDLL.tolua_pushint64(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_familyTeamState(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            FamilyTeamState ret = obj.familyTeamState;
            // The enum value goes through the generic Push, so Lua receives a FamilyTeamState
            // object rather than a bare integer.
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyTeamState on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_index(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            System.Int32 ret = obj.index;
            // The Int32 is pushed with lua_pushinteger, so Lua receives a whole number.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_teamScore(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            System.Int32 ret = obj.teamScore;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamScore on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_teamEventList(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            System.Collections.Generic.List<TeamEvent> ret = obj.teamEventList;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamEventList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_hasTeamEvents(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            System.Boolean ret = obj.hasTeamEvents;
            // The bool is pushed as a Lua boolean, so Lua tests it directly as true or false.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasTeamEvents on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_familyMemberList(IntPtr L) {
        object o = null;

        try {
            // Setters take the instance from slot 1 and the new value from slot 2. They return 0
            // because an assignment yields no result to Lua.
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            // CheckObject with the exact List type rejects a Lua table or an object of another
            // type with a Lua error, so a script can only assign an existing List of
            // FamilyTeamMember.
            System.Collections.Generic.List<FamilyTeamMember> arg0 = (System.Collections.Generic.List<FamilyTeamMember>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<FamilyTeamMember>));
            obj.familyMemberList = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyMemberList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_teamId(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            // Reads slot 2 with the 64-bit check, matching get_teamId, so a value read and written
            // back keeps every digit.
            System.Int64 arg0 = (System.Int64)LuaDLL.tolua_checkint64(L, 2);
            obj.teamId = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamId on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_familyTeamState(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            // The value must already be a FamilyTeamState object on the Lua side. CheckObject with
            // the enum type raises an error for anything else.
            FamilyTeamState arg0 = (FamilyTeamState)ToLua.CheckObject(L, 2, typeof(FamilyTeamState));
            obj.familyTeamState = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyTeamState on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_index(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            // luaL_checknumber returns a double, and the cast to int truncates toward zero. For
            // example, 3.7 becomes 3 and -2.5 becomes -2.
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.index = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_teamScore(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            // Same truncating conversion as set_index. A score of 10.9 sent from Lua is stored as
            // 10.
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.teamScore = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamScore on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_teamEventList(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            // As with the member list, only an existing List of TeamEvent passes the type check. A
            // Lua table is rejected.
            System.Collections.Generic.List<TeamEvent> arg0 = (System.Collections.Generic.List<TeamEvent>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<TeamEvent>));
            obj.teamEventList = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamEventList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_hasTeamEvents(IntPtr L) {
        object o = null;

        try {
            o = ToLua.ToObject(L, 1);
            FamilyTeam obj = (FamilyTeam)o;
            // luaL_checkboolean requires an actual Lua boolean in slot 2 and raises a Lua error
            // otherwise.
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.hasTeamEvents = arg0;
            return 0;
        }
        catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasTeamEvents on a nil value");
        }
    }
}
