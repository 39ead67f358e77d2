/*
 * Exposes the WorkerId enum to Lua as a table of named values, plus IntToEnum for turning a number
 * into a WorkerId. Every name is registered with a getter and no setter, and each getter pushes
 * one enum constant. Register also installs CheckType and Push into TypeTraits and StackTraits.
 * Generic ToLua code then uses those two delegates when it type-checks or pushes a WorkerId.
 * Register therefore has to run before such code meets a WorkerId.
 */
using System;
using LuaInterface;

public class WorkerIdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(WorkerId), "WorkerId");
		// The null setter leaves each name read-only from Lua.
		L.RegVar("Civilian", get_Civilian, null);
		L.RegVar("Merchant", get_Merchant, null);
		L.RegVar("Farmer", get_Farmer, null);
		L.RegVar("Miller", get_Miller, null);
		L.RegVar("StoneMan", get_StoneMan, null);
		L.RegVar("WoodMan", get_WoodMan, null);
		L.RegVar("Hunter", get_Hunter, null);
		L.RegVar("IronMan", get_IronMan, null);
		L.RegVar("WeavingGirl", get_WeavingGirl, null);
		L.RegVar("WineMaker", get_WineMaker, null);
		L.RegVar("JadeMaker", get_JadeMaker, null);
		L.RegVar("LingWoodMan", get_LingWoodMan, null);
		// Lua names are case-sensitive, so scripts must write WorkerId.leatherMaker with a
		// lower-case l to match this registration.
		L.RegVar("leatherMaker", get_leatherMaker, null);
		L.RegVar("SteelWorker", get_SteelWorker, null);
		L.RegVar("SilkWeavingGirl", get_SilkWeavingGirl, null);
		L.RegVar("Sacrifice", get_Sacrifice, null);
		L.RegVar("MithrilMaker", get_MithrilMaker, null);
		L.RegVar("ShenWoodMan", get_ShenWoodMan, null);
		L.RegVar("QiuYiKaker", get_QiuYiKaker, null);
		L.RegVar("DarksteelMan", get_DarksteelMan, null);
		L.RegVar("CottonWeavingGirl", get_CottonWeavingGirl, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These assignments are static hooks keyed on WorkerId, so they hold for the whole
		// process, not just for this LuaState.
		TypeTraits<WorkerId>.Check = CheckType;
		StackTraits<WorkerId>.Push = Push;
	}

	static void Push(IntPtr L, WorkerId arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// CheckEnumType tests whether the value at stack slot pos is a WorkerId, using the
		// position the caller supplies.
		return TypeChecker.CheckEnumType(typeof(WorkerId), L, pos);
	}

	/// <summary>
	/// Each getter below takes no input and returns one result, the matching enum constant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Civilian(IntPtr L)
	{
		ToLua.Push(L, WorkerId.Civilian);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Merchant(IntPtr L)
	{
		ToLua.Push(L, WorkerId.Merchant);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Farmer(IntPtr L)
	{
		ToLua.Push(L, WorkerId.Farmer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Miller(IntPtr L)
	{
		ToLua.Push(L, WorkerId.Miller);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StoneMan(IntPtr L)
	{
		ToLua.Push(L, WorkerId.StoneMan);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WoodMan(IntPtr L)
	{
		ToLua.Push(L, WorkerId.WoodMan);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hunter(IntPtr L)
	{
		ToLua.Push(L, WorkerId.Hunter);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IronMan(IntPtr L)
	{
		ToLua.Push(L, WorkerId.IronMan);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeavingGirl(IntPtr L)
	{
		ToLua.Push(L, WorkerId.WeavingGirl);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WineMaker(IntPtr L)
	{
		ToLua.Push(L, WorkerId.WineMaker);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JadeMaker(IntPtr L)
	{
		ToLua.Push(L, WorkerId.JadeMaker);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LingWoodMan(IntPtr L)
	{
		ToLua.Push(L, WorkerId.LingWoodMan);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leatherMaker(IntPtr L)
	{
		ToLua.Push(L, WorkerId.leatherMaker);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SteelWorker(IntPtr L)
	{
		ToLua.Push(L, WorkerId.SteelWorker);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SilkWeavingGirl(IntPtr L)
	{
		ToLua.Push(L, WorkerId.SilkWeavingGirl);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sacrifice(IntPtr L)
	{
		ToLua.Push(L, WorkerId.Sacrifice);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MithrilMaker(IntPtr L)
	{
		ToLua.Push(L, WorkerId.MithrilMaker);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShenWoodMan(IntPtr L)
	{
		ToLua.Push(L, WorkerId.ShenWoodMan);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QiuYiKaker(IntPtr L)
	{
		ToLua.Push(L, WorkerId.QiuYiKaker);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DarksteelMan(IntPtr L)
	{
		ToLua.Push(L, WorkerId.DarksteelMan);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CottonWeavingGirl(IntPtr L)
	{
		ToLua.Push(L, WorkerId.CottonWeavingGirl);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a value that is not a number, or when no argument is given.
		// IntToEnum() therefore gives the WorkerId whose value is 0, and 2.5 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check the value. Any int, even one with no named member such as
		// 999, becomes a WorkerId.
		WorkerId ret = (WorkerId)arg0;
		ToLua.Push(L, ret);
		return 1;
	}
}
