/*
 * Registers RobberNormal with the Lua state as an enum, adding no entries here.
 */
using LuaInterface;

public class RobberNormalWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(RobberNormal), "RobberNormal");
		L.EndEnum();
	}
}
