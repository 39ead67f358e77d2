/*
 * Exposes a Unity component's army fields and methods to Lua scripts through tolua. Register
 * builds the AttackCityArmy class table, and native Lua calls each private static callback with
 * the raw state pointer. Method callbacks check the argument count and types, call the component,
 * and return how many values they pushed onto the Lua stack. Field callbacks take the receiver
 * from slot 1 and then either push the field's value (returning 1) or read slot 2 and assign it
 * (returning 0). Every callback catches managed exceptions and turns them into Lua errors, so no
 * exception crosses into native code.
 */
using System;
using LuaInterface;

public class AttackCityArmyWrap
{
    /// <summary>
    /// Every RegFunction and RegVar call must sit between BeginClass and EndClass. Passing
    /// MonoBehaviour as the base lets lookups that are not found here fall through to the
    /// MonoBehaviour binding.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(AttackCityArmy), typeof(UnityEngine.MonoBehaviour), "AttackCityArmy");
        L.RegFunction("SetLeader", (LuaInterface.LuaCSFunction) SetLeader);
        L.RegFunction("RandomLeader", (LuaInterface.LuaCSFunction) RandomLeader);
        L.RegFunction("Start", (LuaInterface.LuaCSFunction) Start);
        // __eq and __tostring are Lua metamethods, so a == b and tostring(x) in a script land on
        // op_Equality and on tolua's shared string conversion.
        L.RegFunction("__eq", (LuaInterface.LuaCSFunction) op_Equality);
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction) ToLua.op_ToString);
        // RegVar pairs a getter and a setter under one Lua field name: a read such as
        // army.soldierElv calls the getter, and an assignment calls the setter.
        L.RegVar("leaders", (LuaInterface.LuaCSFunction) get_leaders, (LuaInterface.LuaCSFunction) set_leaders);
        L.RegVar("battleArmyItem", (LuaInterface.LuaCSFunction) get_battleArmyItem, (LuaInterface.LuaCSFunction) set_battleArmyItem);
        L.RegVar("soldierElv", (LuaInterface.LuaCSFunction) get_soldierElv, (LuaInterface.LuaCSFunction) set_soldierElv);
        L.RegVar("SoldierId", (LuaInterface.LuaCSFunction) get_SoldierId, (LuaInterface.LuaCSFunction) set_SoldierId);
        L.EndClass();
    }
    /// <summary>
    /// The attribute marks the method as callable from native code, which ahead-of-time compiled
    /// platforms require for delegates handed to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SetLeader(System.IntPtr L) {
        try {
            // Slot 1 is the receiver (army:SetLeader(leader) puts army there) and slot 2 is the
            // leader. Any other argument count raises a Lua error before the component is touched.
            ToLua.CheckArgsCount(L, 2);
            AttackCityArmy a;
            a = (AttackCityArmy)ToLua.CheckObject<AttackCityArmy>(L, 1);
            ACArmyLeader b;
            // CheckObject with a Type raises a Lua error if slot 2 does not hold an ACArmyLeader.
            b = (ACArmyLeader)ToLua.CheckObject(L, 2, typeof(ACArmyLeader));
            a.SetLeader(b);
            // Returns 0 because nothing is pushed back to Lua.
            return 0;
        }
        catch (System.Exception e) {
            // toluaL_exception turns the caught exception into a Lua error, so a failure inside
            // SetLeader surfaces in the calling script instead of unwinding through native frames.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int RandomLeader(System.IntPtr L) {
        try {
            // Only the receiver is expected: army:RandomLeader() passes exactly one value.
            ToLua.CheckArgsCount(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)ToLua.CheckObject<AttackCityArmy>(L, 1);
            a.RandomLeader();
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Start(System.IntPtr L) {
        try {
            // Start takes only the receiver, which lets a script run the component's Start on
            // demand.
            ToLua.CheckArgsCount(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)ToLua.CheckObject<AttackCityArmy>(L, 1);
            a.Start();
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(System.IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object a;
            // ToObject does no type check here. An argument that is not a Unity object fails the
            // cast and is reported as a Lua error.
            a = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object b;
            b = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool c;
            // This uses UnityEngine.Object's overloaded == rather than plain reference identity,
            // and under that operator a destroyed object compares equal to null.
            c = a == b;
            // Pushes one boolean, hence the return of 1.
            LuaDLL.lua_pushboolean(L, c);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_leaders(System.IntPtr L) {
        // o is declared outside the try so the catch can pass it to toluaL_exception together with
        // the fixed message about a nil receiver.
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityArmy a;
            // Casting a nil receiver yields null, and the field read on the next step then throws
            // into the catch.
            a = (AttackCityArmy)o;
            UnityEngine.GameObject[] b;
            b = a.leaders;
            // The whole GameObject array is pushed as a single Lua value.
            ToLua.Push(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index leaders on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_battleArmyItem(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)o;
            BattleArmyItem b;
            b = a.battleArmyItem;
            ToLua.Push(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleArmyItem on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_soldierElv(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)o;
            int b;
            b = a.soldierElv;
            // soldierElv is an int, so it goes out through lua_pushinteger.
            LuaDLL.lua_pushinteger(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierElv on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_SoldierId(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)o;
            SoldierId b;
            b = a.SoldierId;
            ToLua.Push(L, b);
            return 1;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_leaders(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)o;
            UnityEngine.GameObject[] b;
            // CheckObjectArray raises a Lua error unless slot 2 converts to a GameObject array,
            // and the result then replaces leaders.
            b = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
            a.leaders = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index leaders on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_battleArmyItem(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)o;
            BattleArmyItem b;
            b = (BattleArmyItem)ToLua.CheckObject<BattleArmyItem>(L, 2);
            a.battleArmyItem = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleArmyItem on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_soldierElv(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)o;
            int b;
            // luaL_checknumber rejects non-numbers, and the cast to int truncates toward zero, so
            // 2.7 stores 2 and -1.5 stores -1.
            b = (int)LuaDLL.luaL_checknumber(L, 2);
            a.soldierElv = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierElv on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_SoldierId(System.IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            AttackCityArmy a;
            a = (AttackCityArmy)o;
            SoldierId b;
            // Slot 2 must convert to SoldierId, otherwise CheckObject raises a Lua error and
            // SoldierId is left unchanged.
            b = (SoldierId)ToLua.CheckObject(L, 2, typeof(SoldierId));
            a.SoldierId = b;
            return 0;
        }
        catch (System.Exception e) {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierId on a nil value");
        }
    }
}
