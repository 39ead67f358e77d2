/*
 * Registers Dictionary<SoldierId, SoldierPopulation> with Lua as
 * Dictionary_SoldierId_SoldierPopulation, deriving from System.Object, with no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_SoldierId_SoldierPopulationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<SoldierId, SoldierPopulation>), typeof(System.Object), "Dictionary_SoldierId_SoldierPopulation");
		L.EndClass();
	}
}
