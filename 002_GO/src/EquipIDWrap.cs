/*
 * Exposes the EquipID enumeration to Lua as a table of its named values, plus IntToEnum for
 * turning a number into an EquipID. Register also installs the check and push handlers that bound
 * code uses for EquipID values.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EquipIDWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(EquipID), "EquipID");
		// A null setter makes each member read-only from scripts.
		L.RegVar("Sword_Valkyrie", get_Sword_Valkyrie, null);
		L.RegVar("Sword_Victory", get_Sword_Victory, null);
		L.RegVar("Helmet_Lion", get_Helmet_Lion, null);
		L.RegVar("Helmet_WarGod", get_Helmet_WarGod, null);
		L.RegVar("Helmet_God", get_Helmet_God, null);
		L.RegVar("Belt_Mage", get_Belt_Mage, null);
		L.RegVar("Power_Mage", get_Power_Mage, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installs CheckType and Push as the EquipID handlers for ToLua's generic type-check and
		// push paths.
		TypeTraits<EquipID>.Check = CheckType;
		StackTraits<EquipID>.Push = Push;
	}

	static void Push(IntPtr L, EquipID arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(EquipID), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sword_Valkyrie(IntPtr L)
	{
		ToLua.Push(L, EquipID.Sword_Valkyrie);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sword_Victory(IntPtr L)
	{
		ToLua.Push(L, EquipID.Sword_Victory);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Helmet_Lion(IntPtr L)
	{
		ToLua.Push(L, EquipID.Helmet_Lion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Helmet_WarGod(IntPtr L)
	{
		ToLua.Push(L, EquipID.Helmet_WarGod);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Helmet_God(IntPtr L)
	{
		ToLua.Push(L, EquipID.Helmet_God);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Belt_Mage(IntPtr L)
	{
		ToLua.Push(L, EquipID.Belt_Mage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Power_Mage(IntPtr L)
	{
		ToLua.Push(L, EquipID.Power_Mage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast truncates, so 2.7 becomes 2. The
		// enum cast accepts any int, even one that matches no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		EquipID o = (EquipID)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
