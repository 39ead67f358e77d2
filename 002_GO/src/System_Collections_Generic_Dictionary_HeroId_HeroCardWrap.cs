/*
 * Registers Dictionary<HeroId, HeroCard> with Lua as Dictionary_HeroId_HeroCard, deriving from
 * System.Object, with no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_HeroId_HeroCardWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<HeroId, HeroCard>), typeof(System.Object), "Dictionary_HeroId_HeroCard");
		L.EndClass();
	}
}
