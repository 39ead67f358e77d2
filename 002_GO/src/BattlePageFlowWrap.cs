using LuaInterface;

public class BattlePageFlowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(BattlePageFlow), "BattlePageFlow");
		L.EndEnum();
	}
}
