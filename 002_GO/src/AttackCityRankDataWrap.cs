/*
 * Registers AttackCityRankData with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class AttackCityRankDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AttackCityRankData), typeof(System.Object), "AttackCityRankData");
		L.EndClass();
	}
}
