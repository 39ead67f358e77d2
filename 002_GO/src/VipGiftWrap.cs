/*
 * Registers VipGift with Lua as a plain System.Object subclass, binding no members.
 */
using LuaInterface;

public class VipGiftWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VipGift), typeof(System.Object), "VipGift");
		L.EndClass();
	}
}
