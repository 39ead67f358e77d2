/*
 * Exposes the FamilyShopItemType enum to Lua through tolua. Register opens an enum table, binds
 * each member name to a read-only getter that pushes the matching value, adds IntToEnum for
 * turning numbers into values, then closes the table. After the table is built, it installs
 * CheckType and Push as the generic type-check and push hooks for this enum. Generic tolua paths
 * keyed on the type can then check and push it. Register has to run on a LuaState before scripts
 * read FamilyShopItemType.
 */
using System;
using LuaInterface;

public class FamilyShopItemTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FamilyShopItemType), "FamilyShopItemType");
		// The setter is null, so Lua can read these names but cannot assign them.
		L.RegVar("Resource", get_Resource, null);
		L.RegVar("Hero", get_Hero, null);
		L.RegVar("Soldier", get_Soldier, null);
		L.RegVar("YuanBao", get_YuanBao, null);
		L.RegVar("Ap", get_Ap, null);
		L.RegVar("Contribution", get_Contribution, null);
		L.RegVar("VipLevel", get_VipLevel, null);
		L.RegVar("VipExp", get_VipExp, null);
		L.RegVar("Prop", get_Prop, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<FamilyShopItemType>.Check = CheckType;
		StackTraits<FamilyShopItemType>.Push = Push;
	}

	static void Push(IntPtr L, FamilyShopItemType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(FamilyShopItemType), L, pos);
	}

    /// <summary>
    /// Each getter is a Lua C function. It pushes one enum value and returns 1, the count of
    /// results it left on the stack. The attribute lets native code call these static methods in
    /// AOT builds.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Resource(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.Resource);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Hero(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.Hero);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Soldier(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.Soldier);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_YuanBao(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.YuanBao);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Ap(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.Ap);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Contribution(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.Contribution);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_VipLevel(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.VipLevel);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_VipExp(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.VipExp);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Prop(IntPtr L)
    {
        ToLua.Push(L, FamilyShopItemType.Prop);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields 0 for a non-number argument, and the double is truncated toward
        // zero, so IntToEnum(2.9) gives the value 2. The enum cast also accepts ints that match no
        // named member.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        FamilyShopItemType o = (FamilyShopItemType)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
