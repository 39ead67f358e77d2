/*
 * Registers List<ArmyGroup> for Lua as List_ArmyGroup, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_List_ArmyGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<ArmyGroup>), typeof(System.Object), "List_ArmyGroup");
		L.EndClass();
	}
}
