/*
 * Registers Dictionary<SoldierId, List<Hero>> with Lua under the long name
 * Dictionary_SoldierId_System_Collections_Generic_List_Hero, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_SoldierId_System_Collections_Generic_List_HeroWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<SoldierId, System.Collections.Generic.List<Hero>>), typeof(System.Object), "Dictionary_SoldierId_System_Collections_Generic_List_Hero");
		L.EndClass();
	}
}
