/*
 * Registers HeroAdaptedItemData with Lua under BaseAdaptedItemData, adding no members of its own.
 */
using LuaInterface;

public class HeroAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroAdaptedItemData), typeof(BaseAdaptedItemData), "HeroAdaptedItemData");
		L.EndClass();
	}
}
