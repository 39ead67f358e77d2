/*
 * Registers FactionMapCellDatas with the Lua state as a class, binding no members.
 */
using LuaInterface;

public class FactionMapCellDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FactionMapCellDatas), typeof(System.Object), "FactionMapCellDatas");
		L.EndClass();
	}
}
