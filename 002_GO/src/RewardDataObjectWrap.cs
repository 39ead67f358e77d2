/*
 * Registers RewardDataObject with a tolua# LuaState as the Lua class "RewardDataObject". Scripts
 * get a New that takes no arguments, a __tostring, and read/write access to rewardList and
 * convertedHeroSoulList. Register must run on the state before scripts use the class. Each
 * callback reads its target from Lua stack slot 1, and setters read the new value from slot 2.
 * Getters push one value and return 1, setters return 0, and exceptions become Lua errors instead
 * of escaping into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class RewardDataObjectWrap
{
	public RewardDataObjectWrap()
	{
	}
	/// <summary>
	/// The RegFunction and RegVar calls only take effect inside the scope that BeginClass opens and
	/// EndClass closes, so they must stay between the two.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RewardDataObject), typeof(object), "RewardDataObject");
		L.RegFunction("New", (LuaCSFunction)_CreateRewardDataObject);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("rewardList", (LuaCSFunction)get_rewardList, (LuaCSFunction)set_rewardList);
		L.RegVar("convertedHeroSoulList", (LuaCSFunction)get_convertedHeroSoulList, (LuaCSFunction)set_convertedHeroSoulList);
		L.EndClass();
	}
	/// <summary>
	/// lua_gettop counts the values Lua passed, so only a call with no arguments builds an object.
	/// RewardDataObject.New(x) falls through to the ctor error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateRewardDataObject(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				RewardDataObject obj  = new RewardDataObject();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RewardDataObject.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardList(IntPtr L)
	{
        // obj2 is declared outside try so the catch can see it. If slot 1 held nil, obj2 stays
        // null, reading o.rewardList throws, and the catch reports the nil-index message.
        object obj2 = null;
		try
		{
			obj2 = ToLua.ToObject(L, 1);
			RewardDataObject o = (RewardDataObject)obj2;
			List<RewardData> rewardList = o.rewardList;
			ToLua.PushSealed(L, rewardList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index rewardList on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_convertedHeroSoulList(IntPtr L)
	{
        object obj2 = null;
		try
		{
			obj2 = ToLua.ToObject(L, 1);
			RewardDataObject o = (RewardDataObject)obj2;
			List<ConvertedHeroSoulData> convertedHeroSoulList = o.convertedHeroSoulList;
			ToLua.PushSealed(L, convertedHeroSoulList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index convertedHeroSoulList on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardList(IntPtr L)
	{
        object obj2 = null;
		try
		{
			obj2 = ToLua.ToObject(L, 1);
			RewardDataObject o = (RewardDataObject)obj2;
			// CheckObject validates slot 2 as List<RewardData> before the assignment, so a
			// rejected value throws before the field changes.
			List<RewardData> rewardList = (List<RewardData>)ToLua.CheckObject(L, 2, typeof(List<RewardData>));
			o.rewardList = rewardList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index rewardList on a nil value");
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_convertedHeroSoulList(IntPtr L)
	{
        object obj2 = null;
		try
		{
			obj2 = ToLua.ToObject(L, 1);
			RewardDataObject o = (RewardDataObject)obj2;
			List<ConvertedHeroSoulData> convertedHeroSoulList = (List<ConvertedHeroSoulData>)ToLua.CheckObject(L, 2, typeof(List<ConvertedHeroSoulData>));
			o.convertedHeroSoulList = convertedHeroSoulList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj2, "attempt to index convertedHeroSoulList on a nil value");
		}
	}
}
