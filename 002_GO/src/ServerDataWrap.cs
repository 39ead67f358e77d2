/*
 * Registers ServerData with Lua under its own name, deriving from System.Object, with no members.
 */
using LuaInterface;

public class ServerDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ServerData), typeof(System.Object), "ServerData");
		L.EndClass();
	}
}
