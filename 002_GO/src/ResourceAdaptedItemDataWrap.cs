/*
 * Registers ResourceAdaptedItemData with Lua as a subclass of BaseAdaptedItemData, adding no
 * members of its own.
 */
using LuaInterface;

public class ResourceAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResourceAdaptedItemData), typeof(BaseAdaptedItemData), "ResourceAdaptedItemData");
		L.EndClass();
	}
}
