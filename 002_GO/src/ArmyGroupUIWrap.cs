/*
 * Registers ArmyGroupUI with Lua as a BaseUI subclass, adding no members.
 */
using LuaInterface;

public class ArmyGroupUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ArmyGroupUI), typeof(BaseUI), "ArmyGroupUI");
		L.EndClass();
	}
}
