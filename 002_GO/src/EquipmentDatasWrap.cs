/*
 * Registers EquipmentDatas for Lua as a plain object, with no members exposed.
 */
using LuaInterface;

public class EquipmentDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EquipmentDatas), typeof(System.Object), "EquipmentDatas");
		L.EndClass();
	}
}
