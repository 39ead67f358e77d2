/*
 * Registers FactionMapCellData with the Lua state as a class, binding no members.
 */
using LuaInterface;

public class FactionMapCellDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FactionMapCellData), typeof(System.Object), "FactionMapCellData");
		L.EndClass();
	}
}
