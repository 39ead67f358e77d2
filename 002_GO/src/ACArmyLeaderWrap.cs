/*
 * Registers ACArmyLeader with a Lua state as an enum, with no values added.
 */
using LuaInterface;

public class ACArmyLeaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ACArmyLeader), "ACArmyLeader");
		L.EndEnum();
	}
}
