/*
 * Registers Dictionary<EquipID, Equip> with Lua as Dictionary_EquipID_Equip, deriving from
 * System.Object, with no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_EquipID_EquipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<EquipID, Equip>), typeof(System.Object), "Dictionary_EquipID_Equip");
		L.EndClass();
	}
}
