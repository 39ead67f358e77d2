/*
 * Registers EquipmentData for Lua as a plain object, with no members exposed.
 */
using LuaInterface;

public class EquipmentDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EquipmentData), typeof(System.Object), "EquipmentData");
		L.EndClass();
	}
}
