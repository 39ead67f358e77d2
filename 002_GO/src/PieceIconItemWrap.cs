/*
 * Registers PieceIconItem with Lua, with BaseIconItem as its base and no members.
 */
using LuaInterface;

public class PieceIconItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PieceIconItem), typeof(BaseIconItem), "PieceIconItem");
		L.EndClass();
	}
}
