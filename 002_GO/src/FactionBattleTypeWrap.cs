/*
 * Registers the FactionBattleType enum with the Lua state, binding no values.
 */
using LuaInterface;

public class FactionBattleTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FactionBattleType), "FactionBattleType");
		L.EndEnum();
	}
}
