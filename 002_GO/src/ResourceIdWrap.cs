using System;
using LuaInterface;

public class ResourceIdWrap
{
	public static void Register(LuaState L)
	{
        L.BeginEnum(typeof(ResourceId), "ResourceId");
        L.RegVar("Gold", get_Gold, null);
        L.RegVar("Wheat", get_Wheat, null);
        L.RegVar("Food", get_Food, null);
        L.RegVar("Stone", get_Stone, null);
        L.RegVar("Wood", get_Wood, null);
        L.RegVar("Skin", get_Skin, null);
        L.RegVar("Iron", get_Iron, null);
        L.RegVar("Wine", get_Wine, null);
        L.RegVar("Close", get_Close, null);
        L.RegVar("Jade", get_Jade, null);
        L.RegVar("LingWood", get_LingWood, null);
        L.RegVar("Leather", get_Leather, null);
        L.RegVar("Steel", get_Steel, null);
        L.RegVar("Silk", get_Silk, null);
        L.RegVar("SoulForce", get_SoulForce, null);
        L.RegVar("Mithril", get_Mithril, null);
        L.RegVar("Brocade", get_Brocade, null);
        L.RegVar("Horn", get_Horn, null);
        L.RegVar("Diamond", get_Diamond, null);
        L.RegVar("AP", get_AP, null);
        L.RegVar("GouYu", get_GouYu, null);
        L.RegVar("LueDiLing", get_LueDiLing, null);
        L.RegVar("FinishTrain", get_FinishTrain, null);
        L.RegVar("FinishBuild", get_FinishBuild, null);
        L.RegVar("SecretShop", get_SecretShop, null);
        L.RegVar("GetTask", get_GetTask, null);
        L.RegVar("KillRobber", get_KillRobber, null);
        L.RegVar("Discount", get_Discount, null);
        L.RegVar("Hero", get_Hero, null);
        L.RegVar("CrazyCollect", get_CrazyCollect, null);
        L.RegVar("GetChestBox", get_GetChestBox, null);
        L.RegVar("Robber", get_Robber, null);
        L.RegVar("Civilian", get_Civilian, null);
        L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ResourceId>.Check = CheckType;
		StackTraits<ResourceId>.Push = Push;
	}

	static void Push(IntPtr L, ResourceId arg)
	{
		ToLua.Push(L, arg);
	}
	
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ResourceId), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Gold(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Gold);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Wheat(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Wheat);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Food(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Food);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Stone(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Stone);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Wood(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Wood);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Skin(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Skin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Iron(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Iron);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Wine(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Wine);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Close(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Close);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Jade(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Jade);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LingWood(IntPtr L)
	{
		ToLua.Push(L, ResourceId.LingWood);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Leather(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Leather);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Steel(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Steel);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Silk(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Silk);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoulForce(IntPtr L)
	{
		ToLua.Push(L, ResourceId.SoulForce);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Mithril(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Mithril);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Brocade(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Brocade);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Horn(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Horn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Diamond(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Diamond);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP(IntPtr L)
	{
		ToLua.Push(L, ResourceId.AP);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GouYu(IntPtr L)
	{
		ToLua.Push(L, ResourceId.GouYu);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LueDiLing(IntPtr L)
	{
		ToLua.Push(L, ResourceId.LueDiLing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishTrain(IntPtr L)
	{
		ToLua.Push(L, ResourceId.FinishTrain);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinishBuild(IntPtr L)
	{
		ToLua.Push(L, ResourceId.FinishBuild);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SecretShop(IntPtr L)
	{
		ToLua.Push(L, ResourceId.SecretShop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetTask(IntPtr L)
	{
		ToLua.Push(L, ResourceId.GetTask);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KillRobber(IntPtr L)
	{
		ToLua.Push(L, ResourceId.KillRobber);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Discount(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Discount);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hero(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Hero);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CrazyCollect(IntPtr L)
	{
		ToLua.Push(L, ResourceId.CrazyCollect);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetChestBox(IntPtr L)
	{
		ToLua.Push(L, ResourceId.GetChestBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Robber(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Robber);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Civilian(IntPtr L)
	{
		ToLua.Push(L, ResourceId.Civilian);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
    {
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        ResourceId o = (ResourceId)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
