/*
 * Exposes TeamRewardData to Lua through the tolua binding layer. Register adds the type under the
 * name TeamRewardData, with a zero-argument New, an Arrange method, a __tostring hook and five
 * read/write fields. Each callback reads its arguments off the Lua stack, with the object at index
 * 1 and any new value at index 2. It then calls the C# member, pushes any result and returns how
 * many values it pushed. Register has to run on a LuaState before Lua code uses these names, and
 * C# exceptions raised inside a callback are caught and turned into Lua errors with
 * toluaL_exception.
 */
using System;

using LuaInterface;

public class TeamRewardDataWrap
{
    public TeamRewardDataWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // Every RegFunction and RegVar must stay between BeginClass and EndClass so it lands in
        // this class's table; RegVar pairs each field name with a getter and a setter callback.
        L.BeginClass(typeof(TeamRewardData), typeof(object), "TeamRewardData");
        L.RegFunction("Arrange", (LuaInterface.LuaCSFunction)Arrange);
        L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateTeamRewardData);
        // __tostring uses the shared tolua handler, so tostring(obj) in Lua gives the C# object's
        // ToString text.
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        L.RegVar("Score", (LuaInterface.LuaCSFunction)get_Score, (LuaInterface.LuaCSFunction)set_Score);
        L.RegVar("Loot", (LuaInterface.LuaCSFunction)get_Loot, (LuaInterface.LuaCSFunction)set_Loot);
        L.RegVar("RewardNum", (LuaInterface.LuaCSFunction)get_RewardNum, (LuaInterface.LuaCSFunction)set_RewardNum);
        L.RegVar("Max", (LuaInterface.LuaCSFunction)get_Max, (LuaInterface.LuaCSFunction)set_Max);
        L.RegVar("Min", (LuaInterface.LuaCSFunction)get_Min, (LuaInterface.LuaCSFunction)set_Min);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this static method be handed to native Lua as a callback under
    /// ahead-of-time compilation. Only a call with no arguments builds an object:
    /// TeamRewardData.New() pushes one new instance and returns 1, while New(x), or
    /// TeamRewardData:New() which passes the table as self, reaches luaL_throw and raises a Lua
    /// error.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateTeamRewardData(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                TeamRewardData obj = new TeamRewardData();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TeamRewardData.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int Arrange(System.IntPtr L)
    {
        try
        {
            // CheckArgsCount demands exactly one argument, the instance itself, so obj:Arrange()
            // works and extra arguments raise an error; CheckObject also raises if index 1 is not
            // a TeamRewardData, and nothing is pushed, hence the return of 0.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            TeamRewardData obj = (TeamRewardData)LuaInterface.ToLua.CheckObject<TeamRewardData>(L, 1);
            obj.Arrange();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Score(System.IntPtr L)
    {
        // o is declared outside the try so the catch can hand the offending object to
        // toluaL_exception together with the field-specific message.
        object o = null;

        try
        {
            // ToObject does no type check: a value of another type fails at the cast with
            // InvalidCastException, and a nil self leaves obj null so reading Score throws; both
            // land in the catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            string ret = obj.Score;
            // Score is a string, so it goes back with lua_pushstring, while the numeric fields
            // below use lua_pushinteger.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Score on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Loot(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            int ret = obj.Loot;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Loot on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_RewardNum(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            int ret = obj.RewardNum;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardNum on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Max(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            int ret = obj.Max;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Max on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Min(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            int ret = obj.Min;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Min on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Score(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            // CheckString raises a Lua error when argument 2 cannot be taken as a string, before
            // Score is touched.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.Score = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Score on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Loot(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            // luaL_checknumber raises a Lua error if argument 2 is not a number; the double it
            // returns is cast to int, which truncates toward zero, so obj.Loot = 7.9 stores 7 and
            // obj.Loot = -2.5 stores -2.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Loot = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Loot on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_RewardNum(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.RewardNum = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardNum on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Max(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Max = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Max on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Min(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardData obj = (TeamRewardData)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Min = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Min on a nil value");
        }
    }
}
