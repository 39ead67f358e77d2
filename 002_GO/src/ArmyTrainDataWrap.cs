/*
 * Exposes the ArmyTrainData class to Lua through the ToLua binding layer, so Lua scripts can
 * construct instances, call Arrange, and read or write each numeric field and the resource-pair
 * list. Register must run against a LuaState before any of the static callbacks below can be
 * reached, because it binds each Lua-visible name to one of them. Every callback takes the raw Lua
 * state pointer, reads its arguments from the Lua stack by position, and returns the number of
 * values it pushed back. Any .NET exception raised inside a callback is caught and passed to
 * LuaDLL.toluaL_exception, which turns it into a Lua error.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
public class ArmyTrainDataWrap
{
    /// <summary>
    /// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it
    /// attaches to the ArmyTrainData class table. "New" maps to the zero-argument constructor
    /// callback, and "__tostring" reuses the shared ToLua string conversion. Each RegVar pairs a
    /// getter with a setter, so every listed field is both readable and writable from Lua. A new
    /// field needs its own RegVar line and its own getter/setter pair here before it can be reached
    /// through this class table.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ArmyTrainData), typeof(System.Object), "ArmyTrainData");
        L.RegFunction("Arrange", Arrange);
        L.RegFunction("New", _CreateArmyTrainData);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("Level", get_Level, set_Level);
        L.RegVar("ConsumeResource1", get_ConsumeResource1, set_ConsumeResource1);
        L.RegVar("ConsumeResourceCount1", get_ConsumeResourceCount1, set_ConsumeResourceCount1);
        L.RegVar("ConsumeResource2", get_ConsumeResource2, set_ConsumeResource2);
        L.RegVar("ConsumeResourceCount2", get_ConsumeResourceCount2, set_ConsumeResourceCount2);
        L.RegVar("ConsumeResource3", get_ConsumeResource3, set_ConsumeResource3);
        L.RegVar("ConsumeResourceCount3", get_ConsumeResourceCount3, set_ConsumeResourceCount3);
        L.RegVar("ConsumeResource4", get_ConsumeResource4, set_ConsumeResource4);
        L.RegVar("ConsumeResourceCount4", get_ConsumeResourceCount4, set_ConsumeResourceCount4);
        L.RegVar("CD", get_CD, set_CD);
        L.RegVar("AttackPlus", get_AttackPlus, set_AttackPlus);
        L.RegVar("DefensePlus", get_DefensePlus, set_DefensePlus);
        L.RegVar("HPPlus", get_HPPlus, set_HPPlus);
        L.RegVar("ConsumeResourceList", get_ConsumeResourceList, set_ConsumeResourceList);
        L.EndClass();
    }
    /// <summary>
    /// Backs ArmyTrainData.New and accepts only a call with no arguments. When lua_gettop reports a
    /// stack height of 0, one new instance is pushed and 1 is returned as the result count. Any
    /// argument, even an explicit nil, raises the stack height above 0 and produces the "invalid
    /// arguments" Lua error instead of an object. Calling ArmyTrainData:New() with colon syntax
    /// also fails, because it passes the class table as an argument.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateArmyTrainData(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                ArmyTrainData obj = new ArmyTrainData();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ArmyTrainData.New");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Backs obj:Arrange() and allows exactly one stack value, the instance itself, so it must be
    /// called with colon syntax. obj.Arrange() supplies no self, and obj:Arrange(x) supplies an
    /// extra argument; both fail the count check. CheckObject then requires that value to be an
    /// ArmyTrainData before the method runs. Nothing is pushed, so 0 results are returned.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Arrange(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ArmyTrainData obj = (ArmyTrainData)ToLua.CheckObject<ArmyTrainData>(L, 1);
            obj.Arrange();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Every get_ function below follows this pattern. Argument 1 is the instance, ToObject fetches
    /// it without a type check, the field is converted to int and pushed, and 1 is returned for the
    /// single value. o is declared outside the try so the catch can pass it to toluaL_exception
    /// along with the nil-value message, which describes the case where no instance was found.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Level(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // If the value at position 1 is not an ArmyTrainData, this cast throws
            // InvalidCastException. If the value is null, the cast succeeds and the next line
            // throws NullReferenceException instead. Either way, control reaches the catch.
            ArmyTrainData obj = (ArmyTrainData)o;
            // lua_pushinteger hands the value to Lua as an integer, so Lua code sees whole numbers
            // for this field.
            int ret = (int)obj.Level;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
        }
    }

    /// <summary>
    /// Follows the get_Level pattern for ConsumeResource1. It is the first of four numbered
    /// ConsumeResource and ConsumeResourceCount pairs, each exposed separately.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResource1(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.ConsumeResource1;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource1 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern and returns ConsumeResourceCount1 as an integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResourceCount1(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.ConsumeResourceCount1;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount1 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResource2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResource2(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.ConsumeResource2;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource2 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResourceCount2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResourceCount2(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.ConsumeResourceCount2;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount2 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResource3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResource3(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.ConsumeResource3;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource3 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResourceCount3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResourceCount3(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.ConsumeResourceCount3;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount3 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResource4, the last numbered resource slot exposed.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResource4(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.ConsumeResource4;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource4 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResourceCount4.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResourceCount4(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.ConsumeResourceCount4;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount4 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for CD, pushed as an integer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CD(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.CD;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CD on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for AttackPlus.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AttackPlus(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.AttackPlus;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackPlus on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for DefensePlus.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_DefensePlus(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.DefensePlus;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefensePlus on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for HPPlus, the last integer getter.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_HPPlus(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            int ret = (int)obj.HPPlus;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HPPlus on a nil value");
        }
    }

    /// <summary>
    /// Unlike the numeric getters, this one pushes the list through PushSealed as a .NET object
    /// rather than building a Lua table. Lua code therefore works with it as a userdata value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConsumeResourceList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;
            List<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>> ret = (List<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>)obj.ConsumeResourceList;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceList on a nil value");
        }
    }

    /// <summary>
    /// Every set_ function below follows this pattern: for obj.Level = v, the instance is at
    /// position 1 and the new value at position 2. luaL_checknumber raises a Lua error when
    /// argument 2 is not a number or a numeric string. The double it returns is cast to int, which
    /// drops the fraction toward zero, so assigning 3.7 stores 3 and assigning -2.5 stores -2.
    /// Nothing is pushed, so 0 is returned.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Level(IntPtr L)
    {
        object o = null;
        try
        {
            // As in the getters, a wrong instance type throws at the cast. A null instance,
            // however, only throws at the assignment, after argument 2 has already been checked.
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Level = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
        }
    }

    /// <summary>
    /// Follows the set_Level pattern and truncates the number before storing it in
    /// ConsumeResource1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResource1(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ConsumeResource1 = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource1 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResourceCount1; for example, 10.9 is stored as 10.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResourceCount1(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ConsumeResourceCount1 = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount1 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResource2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResource2(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ConsumeResource2 = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource2 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResourceCount2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResourceCount2(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ConsumeResourceCount2 = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount2 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResource3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResource3(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ConsumeResource3 = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource3 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResourceCount3.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResourceCount3(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ConsumeResourceCount3 = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount3 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResource4.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResource4(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ConsumeResource4 = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResource4 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for ConsumeResourceCount4.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResourceCount4(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ConsumeResourceCount4 = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceCount4 on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for CD; a fractional value loses its fraction before it is stored.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_CD(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.CD = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CD on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for AttackPlus.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AttackPlus(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.AttackPlus = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackPlus on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for DefensePlus.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_DefensePlus(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.DefensePlus = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefensePlus on a nil value");
        }
    }

    /// <summary>
    /// Follows the same pattern for HPPlus.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_HPPlus(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.HPPlus = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HPPlus on a nil value");
        }
    }

    /// <summary>
    /// Unlike the numeric setters, this one checks its argument by type instead of reading a
    /// number. CheckObject requires position 2 to hold a List of Int32 pairs and raises an error
    /// for any other type, and the value it returns is stored directly in ConsumeResourceList.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ConsumeResourceList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            ArmyTrainData obj = (ArmyTrainData)o;            
            List<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>> arg0 = (List<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>)ToLua.CheckObject(L, 2, typeof(List<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>));
            obj.ConsumeResourceList = arg0;            
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeResourceList on a nil value");
        }
    }
}
