/*
 * Exposes SoldierPopulation, a Population subtype, to Lua, with a constructor bound as New, a
 * RenewSoldierCount method and four members, two of them read-only. A script builds an entry from
 * a Soldier with New and can replace its soldier or PopulationCount through setters. It calls
 * RenewSoldierCount to refresh the count. Each callback reads the instance from Lua slot 1 and
 * reports failures as Lua errors.
 */
using System;
using LuaInterface;

public class SoldierPopulationWrap
{
	public static void Register(LuaState L)
	{
		// Naming Population as the base lets Lua find inherited members through that class table.
		L.BeginClass(typeof(SoldierPopulation), typeof(Population), "SoldierPopulation");
		L.RegFunction("RenewSoldierCount", RenewSoldierCount);
		// The constructor is bound as New, so scripts write SoldierPopulation.New(soldier).
		L.RegFunction("New", _CreateSoldierPopulation);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mSoldier", get_mSoldier, set_mSoldier);
		// A null setter gives Id and Soldier no Lua setter, so scripts can only read them.
		L.RegVar("Id", get_Id, null);
		L.RegVar("Soldier", get_Soldier, null);
		L.RegVar("PopulationCount", get_PopulationCount, set_PopulationCount);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateSoldierPopulation(IntPtr L)
	{
		try
		{
			// The stack size picks the overload: only a single argument is accepted, and both
			// New() and New(a, b) reach the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// CheckObject raises a Lua error if the argument is not a Soldier.
				Soldier arg0 = (Soldier)ToLua.CheckObject<Soldier>(L, 1);
				SoldierPopulation obj = new SoldierPopulation(arg0);
				// PushObject wraps the new instance as userdata, and that userdata is the one
				// result returned to Lua.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierPopulation.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RenewSoldierCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierPopulation obj = (SoldierPopulation)ToLua.CheckObject<SoldierPopulation>(L, 1);
			obj.RenewSoldierCount();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierPopulation obj = (SoldierPopulation)o;
			// mSoldier and the read-only Soldier are separate members, and each getter reads its
			// own one.
			Soldier ret = obj.mSoldier;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierPopulation obj = (SoldierPopulation)o;
			SoldierId ret = obj.Id;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Soldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierPopulation obj = (SoldierPopulation)o;
			Soldier ret = obj.Soldier;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Soldier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_PopulationCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierPopulation obj = (SoldierPopulation)o;
			int ret = obj.PopulationCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PopulationCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierPopulation obj = (SoldierPopulation)o;
			Soldier arg0 = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			obj.mSoldier = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_PopulationCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierPopulation obj = (SoldierPopulation)o;
			// The count is truncated toward zero, so 12.9 is stored as 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PopulationCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PopulationCount on a nil value");
		}
	}
}
