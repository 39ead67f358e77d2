/*
 * Registers GameDebugger with Lua as an Object-derived class, adding no members.
 */
using LuaInterface;

public class GameDebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameDebugger), typeof(System.Object), "GameDebugger");
		L.EndClass();
	}
}
