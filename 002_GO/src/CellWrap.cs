/*
 * Registers Cell with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class CellWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Cell), typeof(System.Object), "Cell");
		L.EndClass();
	}
}
