/*
 * Publishes the TerrainId enum to Lua as a table of read-only members plus an IntToEnum converter.
 * It also installs TerrainId-specific check and push delegates in ToLua's generic trait tables.
 * Each member is bound to its own getter, which pushes a fixed enum value and reports one result.
 * The null setter passed to RegVar leaves every member without a setter. Register must run before
 * Lua code reads TerrainId.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TerrainIdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TerrainId), "TerrainId");
		// Members are registered by name only, and a getter supplies each value when Lua reads it.
		// Adding an enum member therefore needs both a getter method and a RegVar line here.
		L.RegVar("Road", new LuaCSFunction(TerrainIdWrap.get_Road), null);
		L.RegVar("BlockRoad", new LuaCSFunction(TerrainIdWrap.get_BlockRoad), null);
		L.RegVar("Hill", new LuaCSFunction(TerrainIdWrap.get_Hill), null);
		L.RegVar("River", new LuaCSFunction(TerrainIdWrap.get_River), null);
		L.RegVar("Bridge", new LuaCSFunction(TerrainIdWrap.get_Bridge), null);
		L.RegVar("Tree", new LuaCSFunction(TerrainIdWrap.get_Tree), null);
		L.RegVar("Land", new LuaCSFunction(TerrainIdWrap.get_Land), null);
		L.RegVar("Ship", new LuaCSFunction(TerrainIdWrap.get_Ship), null);
		L.RegVar("Rail", new LuaCSFunction(TerrainIdWrap.get_Rail), null);
		L.RegVar("Pine", new LuaCSFunction(TerrainIdWrap.get_Pine), null);
		L.RegVar("SmallCity", new LuaCSFunction(TerrainIdWrap.get_SmallCity), null);
		L.RegVar("BigCity", new LuaCSFunction(TerrainIdWrap.get_BigCity), null);
		L.RegVar("MiddleCity", new LuaCSFunction(TerrainIdWrap.get_MiddleCity), null);
		L.RegVar("ReliveCity", new LuaCSFunction(TerrainIdWrap.get_ReliveCity), null);
		L.RegVar("BarnCity", new LuaCSFunction(TerrainIdWrap.get_BarnCity), null);
		L.RegVar("Mountain", new LuaCSFunction(TerrainIdWrap.get_Mountain), null);
		L.RegVar("Forest", new LuaCSFunction(TerrainIdWrap.get_Forest), null);
		L.RegVar("StateCapital", new LuaCSFunction(TerrainIdWrap.get_StateCapital), null);
		L.RegVar("StateCity", new LuaCSFunction(TerrainIdWrap.get_StateCity), null);
		L.RegVar("Pass", new LuaCSFunction(TerrainIdWrap.get_Pass), null);
		L.RegVar("MultiGrass", new LuaCSFunction(TerrainIdWrap.get_MultiGrass), null);
		L.RegVar("Bush", new LuaCSFunction(TerrainIdWrap.get_Bush), null);
		L.RegVar("Flower", new LuaCSFunction(TerrainIdWrap.get_Flower), null);
		L.RegVar("CityRoad", new LuaCSFunction(TerrainIdWrap.get_CityRoad), null);
		L.RegVar("CityBlockRoad", new LuaCSFunction(TerrainIdWrap.get_CityBlockRoad), null);
		// IntToEnum is the path here from a plain Lua number back to a TerrainId value.
		L.RegFunction("IntToEnum", new LuaCSFunction(TerrainIdWrap.IntToEnum));
		L.EndEnum();
		// Pointing TypeTraits<TerrainId>.Check and StackTraits<TerrainId>.Push at this class makes
		// generic code that checks or pushes a TerrainId go through CheckType and Push below.
		TypeTraits<TerrainId>.Check = new Func<IntPtr, int, bool>(TerrainIdWrap.CheckType);
		StackTraits<TerrainId>.Push = new Action<IntPtr, TerrainId>(TerrainIdWrap.Push);
	}

	/// <summary>
	/// Pushes a TerrainId through ToLua's enum overload, the same call each member getter makes.
	/// </summary>
	private static void Push(IntPtr L, TerrainId arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Answers whether the Lua value at pos can be read as a TerrainId, leaving the test to
	/// TypeChecker.CheckEnumType.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TerrainId), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Road(IntPtr L)
	{
		// Each getter ignores its arguments, pushes one constant and returns 1, the count of
		// values left for Lua.
		ToLua.Push(L, TerrainId.Road);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BlockRoad(IntPtr L)
	{
		ToLua.Push(L, TerrainId.BlockRoad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Hill(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Hill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_River(IntPtr L)
	{
		ToLua.Push(L, TerrainId.River);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Bridge(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Bridge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Tree(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Tree);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Land(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Land);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Ship(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Ship);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Rail(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Rail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pine(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Pine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SmallCity(IntPtr L)
	{
		ToLua.Push(L, TerrainId.SmallCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BigCity(IntPtr L)
	{
		ToLua.Push(L, TerrainId.BigCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MiddleCity(IntPtr L)
	{
		ToLua.Push(L, TerrainId.MiddleCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ReliveCity(IntPtr L)
	{
		ToLua.Push(L, TerrainId.ReliveCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BarnCity(IntPtr L)
	{
		ToLua.Push(L, TerrainId.BarnCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mountain(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Mountain);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Forest(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Forest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StateCapital(IntPtr L)
	{
		ToLua.Push(L, TerrainId.StateCapital);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StateCity(IntPtr L)
	{
		ToLua.Push(L, TerrainId.StateCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pass(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Pass);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MultiGrass(IntPtr L)
	{
		ToLua.Push(L, TerrainId.MultiGrass);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Bush(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Bush);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Flower(IntPtr L)
	{
		ToLua.Push(L, TerrainId.Flower);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CityRoad(IntPtr L)
	{
		ToLua.Push(L, TerrainId.CityRoad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CityBlockRoad(IntPtr L)
	{
		ToLua.Push(L, TerrainId.CityBlockRoad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a Lua number and truncated through double to int, so 2.9 becomes 2
		// and -1.5 becomes -1. Nothing here rejects a non-number; with the standard lua_tonumber
		// such a value reads as 0.
		int num = (int)((double)LuaDLL.lua_tonumber(L, 1));
		// The cast keeps any integer: a value that matches no declared member still yields a
		// TerrainId carrying that integer.
		TerrainId o = (TerrainId)num;
		ToLua.Push(L, o);
		return 1;
	}
}
