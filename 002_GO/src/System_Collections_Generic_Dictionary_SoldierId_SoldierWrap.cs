/*
 * Registers Dictionary<SoldierId, Soldier> with Lua as Dictionary_SoldierId_Soldier, deriving from
 * System.Object, with no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_SoldierId_SoldierWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<SoldierId, Soldier>), typeof(System.Object), "Dictionary_SoldierId_Soldier");
		L.EndClass();
	}
}
