/*
 * Registers VipAdaptedItemData with Lua as a subclass of BaseAdaptedItemData, without members.
 */
using LuaInterface;

public class VipAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VipAdaptedItemData), typeof(BaseAdaptedItemData), "VipAdaptedItemData");
		L.EndClass();
	}
}
