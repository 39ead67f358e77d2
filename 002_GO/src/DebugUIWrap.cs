/*
 * Registers DebugUI with Lua as a BaseUI subclass, adding no members.
 */
using LuaInterface;

public class DebugUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DebugUI), typeof(BaseUI), "DebugUI");
		L.EndClass();
	}
}
