/*
 * Registers BaseAdaptedItemData with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class BaseAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BaseAdaptedItemData), typeof(System.Object), "BaseAdaptedItemData");
		L.EndClass();
	}
}
