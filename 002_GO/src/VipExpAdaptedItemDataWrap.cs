/*
 * Registers VipExpAdaptedItemData with Lua as a subclass of BaseAdaptedItemData, without members.
 */
using LuaInterface;

public class VipExpAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VipExpAdaptedItemData), typeof(BaseAdaptedItemData), "VipExpAdaptedItemData");
		L.EndClass();
	}
}
