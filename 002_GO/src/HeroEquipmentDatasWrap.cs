/*
 * Registers HeroEquipmentDatas with Lua as a plain object type, exposing no members.
 */
using LuaInterface;

public class HeroEquipmentDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroEquipmentDatas), typeof(System.Object), "HeroEquipmentDatas");
		L.EndClass();
	}
}
