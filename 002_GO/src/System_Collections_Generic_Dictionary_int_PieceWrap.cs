/*
 * Registers Dictionary<int, Piece> for Lua as Dictionary_int_Piece, base System.Object, no
 * members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_int_PieceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, Piece>), typeof(System.Object), "Dictionary_int_Piece");
		L.EndClass();
	}
}
