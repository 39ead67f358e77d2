/*
 * Registers RewardData with a tolua# LuaState as the Lua class "RewardData". It exposes New,
 * __tostring, and get/set access to type, id, num and doubleq. The constructor picks an overload
 * from the number of Lua arguments. Each accessor reads the record from stack slot 1, and setters
 * read the value from slot 2. Getters push one value and return 1, setters return 0, and C#
 * exceptions are turned into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class RewardDataWrap
{
	public RewardDataWrap()
	{
	}
	/// <summary>
	/// Register must run before scripts touch RewardData. Each RegVar pairs a field name with its
	/// getter and setter inside the BeginClass/EndClass scope.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RewardData), typeof(object), "RewardData");
		L.RegFunction("New", (LuaCSFunction)_CreateRewardData);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("type", (LuaCSFunction)get_type, (LuaCSFunction)set_type);
		L.RegVar("id", (LuaCSFunction)get_id, (LuaCSFunction)set_id);
		L.RegVar("num", (LuaCSFunction)get_num, (LuaCSFunction)set_num);
		L.RegVar("doubleq", (LuaCSFunction)get_doubleq, (LuaCSFunction)set_doubleq);
		L.EndClass();
	}
	/// <summary>
	/// Dispatches on the argument count. Three arguments build a reward with doubleq false, four
	/// take doubleq from the fourth, and any other count raises the ctor error. For example,
	/// RewardData.New(t, 1001, 5) gives id 1001, num 5 and doubleq false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateRewardData(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				ItemType type = (ItemType)ToLua.CheckObject(L, 1, typeof(ItemType));
				// luaL_checknumber returns a double, so the cast truncates toward zero: an id of
				// 12.9 becomes 12. A non-number argument raises a Lua error.
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 3);
				RewardData obj  = new RewardData(type, id, num2, false);
				ToLua.PushObject(L, obj);
				return 1;
			}
			if (num == 4)
			{
				ItemType type = (ItemType)ToLua.CheckObject(L, 1, typeof(ItemType));
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Only a Lua boolean passes luaL_checkboolean, so nil or 1 cannot stand in for the
				// flag.
				bool doubleq = LuaDLL.luaL_checkboolean(L, 4);
				RewardData obj2 = new RewardData(type, id, num2, doubleq);
				ToLua.PushObject(L, obj2);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RewardData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
        // obj2 sits outside try so the catch can inspect it. If slot 1 was nil, the cast yields
        // null, reading o.type throws, and the nil-index message given here is reported.
        object obj2 = null;
        try
        {
            obj2 = ToLua.ToObject(L, 1);
            RewardData o = (RewardData)obj2;
            ItemType type = o.type;
            ToLua.Push(L, type);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index type on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
        object obj2 = null;
        try
        {
            obj2 = ToLua.ToObject(L, 1);
            RewardData o = (RewardData)obj2;
            int id = o.id;
            // id goes back to Lua as an integer, so a value set as 12.9 reads back as 12.
            LuaDLL.lua_pushinteger(L, id);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index id on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_num(IntPtr L)
	{
        object obj2 = null;
        try
        {
            obj2 = ToLua.ToObject(L, 1);
            RewardData o = (RewardData)obj2;
            int num = o.num;
            LuaDLL.lua_pushinteger(L, num);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index num on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_doubleq(IntPtr L)
	{
        object obj2 = null;
        try
        {
            obj2 = ToLua.ToObject(L, 1);
            RewardData o = (RewardData)obj2;
            bool doubleq = o.doubleq;
            LuaDLL.lua_pushboolean(L, doubleq);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index doubleq on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
        object obj2 = null;
        try
        {
            obj2 = ToLua.ToObject(L, 1);
            RewardData o = (RewardData)obj2;
            // Slot 2 is checked as an ItemType before it replaces the field, matching the
            // constructor's first argument.
            ItemType type = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
            o.type = type;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index type on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
        object obj2 = null;
        try
        {
            obj2 = ToLua.ToObject(L, 1);
            RewardData o = (RewardData)obj2;
            int id = (int)LuaDLL.luaL_checknumber(L, 2);
            o.id = id;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index id on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_num(IntPtr L)
	{
        object obj2 = null;
        try
        {
            obj2 = ToLua.ToObject(L, 1);
            RewardData o = (RewardData)obj2;
            // This uses the same truncation as the constructor: setting num to -3.7 stores -3.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            o.num = num;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index num on a nil value");
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doubleq(IntPtr L)
	{
        object obj2 = null;
        try
        {
            obj2 = ToLua.ToObject(L, 1);
            RewardData o = (RewardData)obj2;
            // The flag must be a Lua boolean, the same rule as the constructor's fourth argument.
            bool doubleq = LuaDLL.luaL_checkboolean(L, 2);
            o.doubleq = doubleq;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index doubleq on a nil value");
        }
    }
}
