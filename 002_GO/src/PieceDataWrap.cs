/*
 * Registers PieceData with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class PieceDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PieceData), typeof(System.Object), "PieceData");
		L.EndClass();
	}
}
