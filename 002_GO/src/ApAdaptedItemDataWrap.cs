/*
 * Registers ApAdaptedItemData with Lua, based on BaseAdaptedItemData, adding no members.
 */
using LuaInterface;

public class ApAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ApAdaptedItemData), typeof(BaseAdaptedItemData), "ApAdaptedItemData");
		L.EndClass();
	}
}
