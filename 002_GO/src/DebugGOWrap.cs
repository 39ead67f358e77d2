/*
 * Registers DebugGO with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class DebugGOWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DebugGO), typeof(System.Object), "DebugGO");
		L.EndClass();
	}
}
