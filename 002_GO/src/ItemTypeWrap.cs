/*
 * Publishes the ItemType enum to Lua as a read-only table: each member name maps to a getter that
 * pushes the matching enum value, and IntToEnum turns a number back into an ItemType. Register
 * also installs the Check and Push hooks that generic ToLua code uses for ItemType values. It must
 * therefore run before any generic call involves this enum.
 */
using System;
using LuaInterface;

public class ItemTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ItemType), "ItemType");
		// The setter slot is null, so Lua code cannot assign to any of these members.
		L.RegVar("Resource", new LuaCSFunction(ItemTypeWrap.get_Resource), null);
		L.RegVar("Hero", new LuaCSFunction(ItemTypeWrap.get_Hero), null);
		L.RegVar("Soldier", new LuaCSFunction(ItemTypeWrap.get_Soldier), null);
		L.RegVar("YuanBao", new LuaCSFunction(ItemTypeWrap.get_YuanBao), null);
		L.RegVar("Feat", new LuaCSFunction(ItemTypeWrap.get_Feat), null);
		L.RegVar("UserExp", new LuaCSFunction(ItemTypeWrap.get_UserExp), null);
		L.RegVar("VIP", new LuaCSFunction(ItemTypeWrap.get_VIP), null);
		L.RegVar("VipExp", new LuaCSFunction(ItemTypeWrap.get_VipExp), null);
		L.RegVar("Prop", new LuaCSFunction(ItemTypeWrap.get_Prop), null);
		L.RegVar("HeroPiece", new LuaCSFunction(ItemTypeWrap.get_HeroPiece), null);
		L.RegVar("Equip", new LuaCSFunction(ItemTypeWrap.get_Equip), null);
		L.RegVar("Chest", new LuaCSFunction(ItemTypeWrap.get_Chest), null);
		L.RegVar("AP", new LuaCSFunction(ItemTypeWrap.get_AP), null);
		L.RegVar("ChatBubble", new LuaCSFunction(ItemTypeWrap.get_ChatBubble), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(ItemTypeWrap.IntToEnum));
		L.EndEnum();
		// CheckType accepts a stack slot only if TypeChecker recognises it as an ItemType. Push
		// simply forwards to ToLua.Push, so both paths push values the same way.
		TypeTraits<ItemType>.Check = new Func<IntPtr, int, bool>(ItemTypeWrap.CheckType);
		StackTraits<ItemType>.Push = new Action<IntPtr, ItemType>(ItemTypeWrap.Push);
	}

	static void Push(IntPtr L, ItemType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ItemType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Resource(IntPtr L)
	{
		// Each getter pushes exactly one value and returns 1, the count of Lua results.
		ToLua.Push(L, ItemType.Resource);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Hero(IntPtr L)
	{
		ToLua.Push(L, ItemType.Hero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Soldier(IntPtr L)
	{
		ToLua.Push(L, ItemType.Soldier);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_YuanBao(IntPtr L)
	{
		ToLua.Push(L, ItemType.YuanBao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Feat(IntPtr L)
	{
		ToLua.Push(L, ItemType.Feat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UserExp(IntPtr L)
	{
		ToLua.Push(L, ItemType.UserExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VIP(IntPtr L)
	{
		ToLua.Push(L, ItemType.VIP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VipExp(IntPtr L)
	{
		ToLua.Push(L, ItemType.VipExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Prop(IntPtr L)
	{
		ToLua.Push(L, ItemType.Prop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroPiece(IntPtr L)
	{
		ToLua.Push(L, ItemType.HeroPiece);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Equip(IntPtr L)
	{
		ToLua.Push(L, ItemType.Equip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Chest(IntPtr L)
	{
		ToLua.Push(L, ItemType.Chest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AP(IntPtr L)
	{
		ToLua.Push(L, ItemType.AP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChatBubble(IntPtr L)
	{
		ToLua.Push(L, ItemType.ChatBubble);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a value that is not a number, and the cast truncates, so
		// IntToEnum(2.8) gives the member whose value is 2.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		// C# accepts any int in an enum cast. A number that matches no named member still becomes
		// an ItemType value without error.
		ItemType o = (ItemType)arg;
		ToLua.Push(L, o);
		return 1;
	}
}
