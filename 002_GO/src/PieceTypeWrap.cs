/*
 * Exposes the PieceType enum to Lua under the same name.
 */
using LuaInterface;

public class PieceTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(PieceType), "PieceType");
		L.EndEnum();
	}
}
