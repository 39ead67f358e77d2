/*
 * Registers PieceDatas with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class PieceDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PieceDatas), typeof(System.Object), "PieceDatas");
		L.EndClass();
	}
}
