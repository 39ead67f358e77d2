/*
 * Registers Dictionary<SoldierId, int> with Lua as Dictionary_SoldierId_int, deriving from
 * System.Object, with no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_SoldierId_intWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<SoldierId, int>), typeof(System.Object), "Dictionary_SoldierId_int");
		L.EndClass();
	}
}
