/*
 * Binds the FamilySigningData class into Lua as a class with a no-argument constructor, five
 * integer constants and six integer properties, each read and written through its own static
 * callback. Every getter and setter has the same shape. It takes the instance from stack slot 1,
 * casts it, moves one int across, and reports failure through toluaL_exception with a message
 * naming the member. Getters return 1 result and setters 0, following the Lua C function
 * convention. Register has to run on a LuaState before scripts use FamilySigningData.
 */
using System;
using LuaInterface;

public class FamilySigningDataWrap
{
	public static void Register(LuaState L)
	{
		// Members are attached only between BeginClass and EndClass. Passing typeof(System.Object)
		// as the base exposes no further C# base class to Lua.
		L.BeginClass(typeof(FamilySigningData), typeof(System.Object), "FamilySigningData");
		L.RegFunction("New", _CreateFamilySigningData);
		// Routes Lua's tostring() on an instance to the shared tolua handler.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// These are plain numbers stored on the class table at registration. Nothing here ties
		// them to Reward1Type, so Lua scripts do any comparison themselves.
		L.RegConstant("REWARD_TYPE_RESOURCE", 1);
		L.RegConstant("REWARD_TYPE_HERO", 2);
		L.RegConstant("REWARD_TYPE_SOLDIER", 3);
		L.RegConstant("REWARD_TYPE_YUANBAO", 4);
		L.RegConstant("REWARD_TYPE_AP", 5);
		// Each RegVar pairs a getter with a setter, so the property is both readable and writable
		// from Lua, as in obj.ID or obj.ID = 5.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("FamilyLevel", get_FamilyLevel, set_FamilyLevel);
		L.RegVar("Date", get_Date, set_Date);
		L.RegVar("Reward1Type", get_Reward1Type, set_Reward1Type);
		L.RegVar("Reward1ID", get_Reward1ID, set_Reward1ID);
		L.RegVar("Reward1Num", get_Reward1Num, set_Reward1Num);
		L.EndClass();
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateFamilySigningData(IntPtr L)
    {
        try
        {
            // lua_gettop gives the argument count. Only the empty call FamilySigningData.New() is
            // accepted; any argument makes luaL_throw raise a Lua error rather than ignoring the
            // extras.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                FamilySigningData obj = new FamilySigningData();
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilySigningData.New");
            }
        }
        catch (Exception e)
        {
            // A C# exception from the constructor is turned into a Lua error instead of escaping
            // across the native boundary.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ID(IntPtr L)
    {
        // o is declared outside the try so the catch can hand whatever was fetched to
        // toluaL_exception together with the member-specific message.
        object o = null;

        try
        {
            // Slot 1 is the instance being indexed (obj in obj.ID). If it is not a
            // FamilySigningData, the cast throws and the catch turns that into a Lua error.
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int ret = obj.ID;
            // The int is pushed as a Lua integer, and the single pushed value is the result.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_FamilyLevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int ret = obj.FamilyLevel;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyLevel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Date(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int ret = obj.Date;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Date on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Reward1Type(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            // Same pattern as get_ID; only the property read differs.
            int ret = obj.Reward1Type;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Reward1ID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int ret = obj.Reward1ID;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1ID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Reward1Num(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int ret = obj.Reward1Num;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Num on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            // Slot 2 holds the assigned value. luaL_checknumber raises a Lua error for
            // non-numbers, and the cast truncates toward zero, so obj.ID = 7.8 stores 7 and obj.ID
            // = -7.8 stores -7.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ID = arg0;
            // An assignment yields nothing, so no results are pushed.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_FamilyLevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.FamilyLevel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyLevel on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Date(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Date = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Date on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Reward1Type(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Reward1Type = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Reward1ID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Reward1ID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1ID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Reward1Num(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            FamilySigningData obj = (FamilySigningData)o;
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            // The same check and truncation as set_ID apply here, so obj.Reward1Num = 3.5 stores
            // 3.
            obj.Reward1Num = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Num on a nil value");
        }
    }
}
