/*
 * Registers NullAdaptedItemData with Lua, with BaseAdaptedItemData as its base and no members.
 */
using LuaInterface;

public class NullAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NullAdaptedItemData), typeof(BaseAdaptedItemData), "NullAdaptedItemData");
		L.EndClass();
	}
}
