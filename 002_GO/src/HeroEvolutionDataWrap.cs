/*
 * Registers HeroEvolutionData with Lua as a plain object type, exposing no members.
 */
using LuaInterface;

public class HeroEvolutionDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroEvolutionData), typeof(System.Object), "HeroEvolutionData");
		L.EndClass();
	}
}
