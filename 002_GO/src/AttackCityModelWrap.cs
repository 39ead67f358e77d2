/*
 * Registers AttackCityModel with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class AttackCityModelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AttackCityModel), typeof(System.Object), "AttackCityModel");
		L.EndClass();
	}
}
