/*
 * Exposes the LevelEventID enum to Lua scripts as an enum table. Register opens the table on the
 * Lua state and binds each member name to a getter that pushes the matching value. It then adds an
 * IntToEnum function, closes the table and installs type-check and push hooks so other bindings
 * can accept and return LevelEventID values. Every getter and IntToEnum leaves one value on the
 * Lua stack and returns 1 to report that count.
 */
using System;
using LuaInterface;

public class LevelEventIDWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum must come first and EndEnum last, since the RegVar and RegFunction calls in
		// between attach their entries to the table opened here.
		L.BeginEnum(typeof(LevelEventID), "LevelEventID");
		// Each member gets a getter and null as its setter, so no setter is registered for any of
		// these names.
		L.RegVar("FindResource", get_FindResource, null);
		L.RegVar("FindDoubleResource", get_FindDoubleResource, null);
		L.RegVar("EncounterStrongEnemy", get_EncounterStrongEnemy, null);
		L.RegVar("EncounterWeakEnemy", get_EncounterWeakEnemy, null);
		L.RegVar("GetProp", get_GetProp, null);
		L.RegVar("GetAP", get_GetAP, null);
		L.RegVar("FindHero", get_FindHero, null);
		L.RegVar("Nothing", get_Nothing, null);
		L.RegVar("RareEvent", get_RareEvent, null);
		L.RegVar("GetEquip", get_GetEquip, null);
		L.RegVar("FindHero2", get_FindHero2, null);
		L.RegVar("GetGem", get_GetGem, null);
		L.RegVar("GetChest", get_GetChest, null);
		L.RegVar("GetProp2", get_GetProp2, null);
		L.RegVar("EncounterTrader", get_EncounterTrader, null);
		L.RegVar("EncounterNPC", get_EncounterNPC, null);
		L.RegVar("GetDiamond", get_GetDiamond, null);
		L.RegVar("SuperEvent", get_SuperEvent, null);
		L.RegVar("Diamond", get_Diamond, null);
		L.RegVar("FindHero3", get_FindHero3, null);
		L.RegVar("GetEquip3", get_GetEquip3, null);
		L.RegVar("GetStoryPiece", get_GetStoryPiece, null);
		L.RegVar("GetSuperTask", get_GetSuperTask, null);
		L.RegVar("Boss", get_Boss, null);
		// Lets Lua turn a plain number into a LevelEventID, the reverse of reading a named member.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are installed only after the table is closed. They let generic ToLua code
		// check and push LevelEventID values through this wrapper.
		TypeTraits<LevelEventID>.Check = CheckType;
		StackTraits<LevelEventID>.Push = Push;
	}

	/// <summary>
	/// Delegates to the general ToLua enum push, so a value pushed here matches one returned by the
	/// member getters.
	/// </summary>
	private static void Push(IntPtr L, LevelEventID arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Answers whether the Lua value at stack position pos is of the LevelEventID enum type.
	/// </summary>
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(LevelEventID), L, pos);
	}

	/// <summary>
	/// The attribute marks the static method as usable as a native callback, which ahead-of-time
	/// compiled platforms need in order to call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FindResource(IntPtr L)
	{
		// The returned 1 tells Lua that one result, the enum value, sits on the stack.
		ToLua.Push(L, LevelEventID.FindResource);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FindDoubleResource(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.FindDoubleResource);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EncounterStrongEnemy(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.EncounterStrongEnemy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EncounterWeakEnemy(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.EncounterWeakEnemy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetProp(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetAP(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetAP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FindHero(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.FindHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Nothing(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.Nothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RareEvent(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.RareEvent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetEquip(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetEquip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FindHero2(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.FindHero2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetGem(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetGem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetChest(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetChest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetProp2(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetProp2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EncounterTrader(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.EncounterTrader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EncounterNPC(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.EncounterNPC);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetDiamond(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetDiamond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SuperEvent(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.SuperEvent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Diamond(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.Diamond);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FindHero3(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.FindHero3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetEquip3(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetEquip3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetStoryPiece(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetStoryPiece);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetSuperTask(IntPtr L)
	{
		ToLua.Push(L, LevelEventID.GetSuperTask);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Boss(IntPtr L)
	{
		// Same pattern as every getter above: push one constant and report one result.
		ToLua.Push(L, LevelEventID.Boss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 3.9 becomes 3.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so a number that matches no named member still produces a
		// LevelEventID holding that number.
		LevelEventID i = (LevelEventID)num;
		ToLua.Push(L, i);
		return 1;
	}
}
