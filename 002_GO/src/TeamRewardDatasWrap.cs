/*
 * Binds the TeamRewardDatas container to Lua with the same tolua pattern as its element type: a
 * zero-argument New, GetDatas, SortByMin, __tostring and a read/write dict field keyed by int. Lua
 * passes the container as argument 1 to each call, and TeamRewardData values cross as
 * tolua-managed objects. C# exceptions are returned to Lua as errors via toluaL_exception.
 */
using System;

using LuaInterface;

using System.Collections.Generic;

public class TeamRewardDatasWrap
{
    public TeamRewardDatasWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // dict is registered with both a getter and a setter, so Lua can read the dictionary or
        // assign a different one.
        L.BeginClass(typeof(TeamRewardDatas), typeof(object), "TeamRewardDatas");
        L.RegFunction("GetDatas", (LuaInterface.LuaCSFunction)GetDatas);
        L.RegFunction("SortByMin", (LuaInterface.LuaCSFunction)SortByMin);
        L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateTeamRewardDatas);
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        L.RegVar("dict", (LuaInterface.LuaCSFunction)get_dict, (LuaInterface.LuaCSFunction)set_dict);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateTeamRewardDatas(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                TeamRewardDatas obj = new TeamRewardDatas();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TeamRewardDatas.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int GetDatas(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            TeamRewardDatas obj = (TeamRewardDatas)LuaInterface.ToLua.CheckObject<TeamRewardDatas>(L, 1);
            // Exactly one argument, the container itself, is accepted, and the TeamRewardDatas
            // that GetDatas returns is pushed back as an object.
            TeamRewardDatas o = obj.GetDatas();
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int SortByMin(System.IntPtr L)
    {
        try
        {
            // Exactly three arguments are required: the container as self and two TeamRewardData
            // entries, each type-checked by CheckObject, so obj:SortByMin(a, b) fits; the int
            // result is pushed back as a Lua integer.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            TeamRewardDatas obj = (TeamRewardDatas)LuaInterface.ToLua.CheckObject<TeamRewardDatas>(L, 1);
            TeamRewardData arg0 = (TeamRewardData)LuaInterface.ToLua.CheckObject<TeamRewardData>(L, 2);
            TeamRewardData arg1 = (TeamRewardData)LuaInterface.ToLua.CheckObject<TeamRewardData>(L, 3);
            int o = obj.SortByMin(arg0, arg1);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_dict(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardDatas obj = (TeamRewardDatas)o;
            Dictionary<int, TeamRewardData> ret = obj.dict;
            // The dictionary is pushed with PushSealed rather than PushObject, so Lua receives it
            // as a tolua object and not as a converted Lua table.
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_dict(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TeamRewardDatas obj = (TeamRewardDatas)o;
            // CheckObject with the exact Dictionary<int, TeamRewardData> type raises a Lua error
            // for any other argument type before dict is replaced.
            Dictionary<int, TeamRewardData> arg0 = (Dictionary<int, TeamRewardData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<int, TeamRewardData>));
            obj.dict = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
        }
    }
}
