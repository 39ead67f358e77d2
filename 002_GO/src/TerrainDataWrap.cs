/*
 * Binds TerrainData to Lua with tolua: Register exposes a zero-argument New, __tostring and six
 * read/write fields, five of them ints and Image a string. Every getter takes the object at stack
 * index 1, reads the field, pushes it and returns 1. Every setter also reads the new value at
 * index 2, assigns it and returns 0. A nil or mistyped self surfaces in Lua as an error through
 * toluaL_exception, while the number and string checks on new values raise their own Lua errors.
 */
using System;

using LuaInterface;

public class TerrainDataWrap
{
    public TerrainDataWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // Fields registered with RegVar are read and written in Lua as plain properties, such as
        // t.ID = 5, and each access is routed to the matching get_ or set_ callback.
        L.BeginClass(typeof(TerrainData), typeof(object), "TerrainData");
        L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateTerrainData);
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
        L.RegVar("ID", (LuaInterface.LuaCSFunction)get_ID, (LuaInterface.LuaCSFunction)set_ID);
        L.RegVar("TerrainType", (LuaInterface.LuaCSFunction)get_TerrainType, (LuaInterface.LuaCSFunction)set_TerrainType);
        L.RegVar("OwnerPassTime", (LuaInterface.LuaCSFunction)get_OwnerPassTime, (LuaInterface.LuaCSFunction)set_OwnerPassTime);
        L.RegVar("OtherPassTime", (LuaInterface.LuaCSFunction)get_OtherPassTime, (LuaInterface.LuaCSFunction)set_OtherPassTime);
        L.RegVar("FactionPassTime", (LuaInterface.LuaCSFunction)get_FactionPassTime, (LuaInterface.LuaCSFunction)set_FactionPassTime);
        L.RegVar("Image", (LuaInterface.LuaCSFunction)get_Image, (LuaInterface.LuaCSFunction)set_Image);
        L.EndClass();
    }

    /// <summary>
    /// Only zero arguments are accepted: TerrainData.New() pushes a fresh instance, and any
    /// argument, including self from TerrainData:New(), raises a Lua error through luaL_throw.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateTerrainData(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                TerrainData obj = new TerrainData();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TerrainData.New");
            }
        }
        catch (System.Exception e)
        {
            // Any C# exception from building or pushing the object is converted to a Lua error
            // instead of crossing into native code.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// MonoPInvokeCallback marks each callback so native Lua can call it under ahead-of-time
    /// compilation, as tolua needs for static LuaCSFunctions.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_ID(System.IntPtr L)
    {
        object o = null;

        try
        {
            // ToObject returns whatever sits at index 1 without checking its type; a
            // non-TerrainData fails at the cast and a nil self fails when obj.ID is read, and both
            // are reported with the ID message.
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            int ret = obj.ID;
            // lua_pushinteger places the int on the Lua stack, and the return of 1 tells Lua how
            // many values to take as results.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_TerrainType(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            // TerrainType is an int field, so Lua receives a plain integer and not an enum value.
            int ret = obj.TerrainType;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TerrainType on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_OwnerPassTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            int ret = obj.OwnerPassTime;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerPassTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_OtherPassTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            int ret = obj.OtherPassTime;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OtherPassTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_FactionPassTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            int ret = obj.FactionPassTime;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionPassTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Image(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            string ret = obj.Image;
            // Image is the one string field, so it is pushed with lua_pushstring rather than
            // lua_pushinteger.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Image on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_ID(System.IntPtr L)
    {
        // o stays outside the try so that, if the cast or assignment throws, the catch can hand
        // the offending object to toluaL_exception along with the message.
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            // luaL_checknumber raises a Lua error for a non-number argument 2; the double is cast
            // to int with truncation toward zero, so t.ID = 12.8 stores 12.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.ID = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_TerrainType(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.TerrainType = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TerrainType on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_OwnerPassTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            // The pass-time setters share one path: for t.OwnerPassTime = -3.6 the check passes
            // and the truncating cast stores -3, and the value is stored without any range check
            // here.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.OwnerPassTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerPassTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_OtherPassTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.OtherPassTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OtherPassTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_FactionPassTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            // FactionPassTime follows the same check and truncation as the other int setters, and
            // returning 0 signals no results to Lua.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.FactionPassTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionPassTime on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Image(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            TerrainData obj = (TerrainData)o;
            // CheckString raises a Lua error when argument 2 cannot be taken as a string, so Image
            // is left unchanged in that case.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.Image = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Image on a nil value");
        }
    }
}
