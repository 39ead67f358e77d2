/*
 * Registers DataManager with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class DataManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager), typeof(System.Object), "DataManager");
		L.EndClass();
	}
}
