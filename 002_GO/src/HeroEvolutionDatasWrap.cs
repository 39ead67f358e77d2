/*
 * Registers HeroEvolutionDatas with Lua as a plain object type, exposing no members.
 */
using LuaInterface;

public class HeroEvolutionDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroEvolutionDatas), typeof(System.Object), "HeroEvolutionDatas");
		L.EndClass();
	}
}
