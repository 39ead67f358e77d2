/*
 * Registers VipExpIconItem with Lua as a subclass of BaseIconItem, binding no members.
 */
using LuaInterface;

public class VipExpIconItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VipExpIconItem), typeof(BaseIconItem), "VipExpIconItem");
		L.EndClass();
	}
}
