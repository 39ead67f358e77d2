/*
 * Registers BuildState with Lua as an enum, with no values added.
 */
using LuaInterface;

public class BuildStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(BuildState), "BuildState");
		L.EndEnum();
	}
}
