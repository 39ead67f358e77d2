/*
 * Registers Dictionary<int, VipGift> for Lua as Dictionary_int_VipGift, with base System.Object,
 * no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_int_VipGiftWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, VipGift>), typeof(System.Object), "Dictionary_int_VipGift");
		L.EndClass();
	}
}
