/*
 * Registers Piece with Lua, with ResObject as its base and no members.
 */
using LuaInterface;

public class PieceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Piece), typeof(ResObject), "Piece");
		L.EndClass();
	}
}
