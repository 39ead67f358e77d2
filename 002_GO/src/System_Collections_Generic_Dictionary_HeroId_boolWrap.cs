/*
 * Registers Dictionary<HeroId, bool> with Lua as Dictionary_HeroId_bool, deriving from
 * System.Object, with no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_HeroId_boolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<HeroId, bool>), typeof(System.Object), "Dictionary_HeroId_bool");
		L.EndClass();
	}
}
