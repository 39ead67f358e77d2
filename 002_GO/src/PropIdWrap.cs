/*
 * Publishes the PropId enum to Lua as a table of read-only members, one getter per value, plus an
 * IntToEnum helper that turns a raw number into a PropId. Register must run before Lua code reads
 * PropId, because it builds the table and installs the check and push hooks. Other bindings use
 * those hooks when they take or return PropId values.
 */
using System;
using LuaInterface;

public class PropIdWrap
{
	public PropIdWrap()
	{
	}
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(PropId), "PropId");
		// Passing null as the setter leaves these members readable but not assignable from Lua.
		L.RegVar("Village_PackageProp", (LuaCSFunction)get_Village_PackageProp, null);
		L.RegVar("Trick_Revive", (LuaCSFunction)get_Trick_Revive, null);
		L.RegVar("Trick_Inspire", (LuaCSFunction)get_Trick_Inspire, null);
		L.RegVar("MigrationProp", (LuaCSFunction)get_MigrationProp, null);
		L.RegVar("RenamingProp", (LuaCSFunction)get_RenamingProp, null);
		L.RegVar("HamProp", (LuaCSFunction)get_HamProp, null);
		L.RegVar("CivilianRecruitmentProp", (LuaCSFunction)get_CivilianRecruitmentProp, null);
		L.RegVar("WarPreventionProp", (LuaCSFunction)get_WarPreventionProp, null);
		L.RegVar("MovingAccelerationProp", (LuaCSFunction)get_MovingAccelerationProp, null);
		L.RegVar("BuildingAccelerationProp", (LuaCSFunction)get_BuildingAccelerationProp, null);
		L.RegVar("ArmyTrainingAccelerationProp", (LuaCSFunction)get_ArmyTrainingAccelerationProp, null);
		L.RegVar("SweepingProp", (LuaCSFunction)get_SweepingProp, null);
		L.RegVar("ScrollProp", (LuaCSFunction)get_ScrollProp, null);
		// IntToEnum is registered beside the members, so Lua calls it as PropId.IntToEnum(n).
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are set after EndEnum, so later generic checks and pushes of PropId go
		// through CheckType and Push below.
		TypeTraits<PropId>.Check = CheckType;
		StackTraits<PropId>.Push = Push;
	}
    
    static void Push(IntPtr L, PropId arg)
    {
        ToLua.Push(L, arg);
    }
    
    /// <summary>
    /// Reports whether the Lua value at stack slot pos is a PropId, using the enum check from
    /// TypeChecker.
    /// </summary>
    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(PropId), L, pos);
    }
	
	/// <summary>
	/// Each getter pushes one enum value and returns 1, the number of results handed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Village_PackageProp(IntPtr L)
	{
		ToLua.Push(L, PropId.Village_PackageProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Trick_Revive(IntPtr L)
	{
		ToLua.Push(L, PropId.Trick_Revive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Trick_Inspire(IntPtr L)
	{
		ToLua.Push(L, PropId.Trick_Inspire);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MigrationProp(IntPtr L)
	{
		ToLua.Push(L, PropId.MigrationProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RenamingProp(IntPtr L)
	{
		ToLua.Push(L, PropId.RenamingProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HamProp(IntPtr L)
	{
		ToLua.Push(L, PropId.HamProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CivilianRecruitmentProp(IntPtr L)
	{
		ToLua.Push(L, PropId.CivilianRecruitmentProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WarPreventionProp(IntPtr L)
	{
		ToLua.Push(L, PropId.WarPreventionProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MovingAccelerationProp(IntPtr L)
	{
		ToLua.Push(L, PropId.MovingAccelerationProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuildingAccelerationProp(IntPtr L)
	{
		ToLua.Push(L, PropId.BuildingAccelerationProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ArmyTrainingAccelerationProp(IntPtr L)
	{
		ToLua.Push(L, PropId.ArmyTrainingAccelerationProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SweepingProp(IntPtr L)
	{
		ToLua.Push(L, PropId.SweepingProp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScrollProp(IntPtr L)
	{
		ToLua.Push(L, PropId.ScrollProp);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // The Lua number is truncated by the int cast, so 3.9 becomes 3.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The cast does not check that the number names a declared member, so a number outside the
        // declared values is still pushed as a PropId.
        PropId o = (PropId)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
