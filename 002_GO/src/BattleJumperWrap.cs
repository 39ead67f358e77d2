/*
 * Registers BattleJumper with Lua as a BaseTaskJumper subclass, adding no members.
 */
using LuaInterface;

public class BattleJumperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BattleJumper), typeof(BaseTaskJumper), "BattleJumper");
		L.EndClass();
	}
}
