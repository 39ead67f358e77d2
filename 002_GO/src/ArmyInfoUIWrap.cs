/*
 * Registers ArmyInfoUI with Lua as a BaseUI subclass, adding no members.
 */
using LuaInterface;

public class ArmyInfoUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ArmyInfoUI), typeof(BaseUI), "ArmyInfoUI");
		L.EndClass();
	}
}
