/*
 * Exposes the plain C# SelfRankData record to Lua: scripts create one with SelfRankData.New() and
 * then read or write rank, kill, the two reward counts and the received flag. Each field has a
 * getter that pushes its value and a setter that checks slot 2 before it assigns anything. Every
 * exception becomes a Lua error, which names the field when the receiver was nil.
 */
using System;
using LuaInterface;

public class SelfRankDataWrap
{
	public static void Register(LuaState L)
	{
		// The base is System.Object rather than a Unity type, so unlike the item class above this
		// one gets a New constructor and no __eq entry.
		L.BeginClass(typeof(SelfRankData), typeof(System.Object), "SelfRankData");
		L.RegFunction("New", _CreateSelfRankData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("rank", get_rank, set_rank);
		L.RegVar("kill", get_kill, set_kill);
		L.RegVar("rewardCount1", get_rewardCount1, set_rewardCount1);
		L.RegVar("rewardCount2", get_rewardCount2, set_rewardCount2);
		L.RegVar("rewardIsRecv", get_rewardIsRecv, set_rewardIsRecv);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSelfRankData(IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments that New received, and only the no-argument form
			// builds a record.
			int count = LuaDLL.lua_gettop(L);

			// SelfRankData.New() returns a fresh record holding the constructor's defaults;
			// SelfRankData.New(5) has a count of 1 and goes to the error branch.
			if (count == 0)
			{
				SelfRankData obj = new SelfRankData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message, so a call with arguments never
				// returns a record.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SelfRankData.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		object o = null;
		try
		{
			// As in every accessor here, slot 1 is not type-checked; a nil receiver throws inside
			// the try, and the catch reports the nil-index message for rank.
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			int ret = obj.rank;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rank on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kill(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			int ret = obj.kill;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index kill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardCount1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			int ret = obj.rewardCount1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardCount1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardCount2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			int ret = obj.rewardCount2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardCount2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardIsRecv(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			bool ret = obj.rewardIsRecv;
			// The flag goes to Lua as a boolean, not a number; since 0 is true in Lua, scripts
			// should test it directly rather than compare it with 0.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardIsRecv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rank(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			// The double from luaL_checknumber is truncated toward zero, so setting rank to 3.7
			// stores 3; a non-number raises a Lua error and leaves rank unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rank = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rank on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kill(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.kill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index kill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardCount1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rewardCount1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardCount1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardCount2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rewardCount2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardCount2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardIsRecv(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelfRankData obj = (SelfRankData)o;
			// luaL_checkboolean requires an actual boolean, so passing nil or 0 to clear the flag
			// raises a Lua error instead of storing false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.rewardIsRecv = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardIsRecv on a nil value");
		}
	}

}
