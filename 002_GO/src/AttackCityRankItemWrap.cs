/*
 * Registers AttackCityRankItem with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class AttackCityRankItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AttackCityRankItem), typeof(UnityEngine.MonoBehaviour), "AttackCityRankItem");
		L.EndClass();
	}
}
