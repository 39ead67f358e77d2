/*
 * Registers LuaFramework.NetworkManager with Lua as NetworkManager, with Manager as its base.
 */
using LuaInterface;

public class LuaFramework_NetworkManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.NetworkManager), typeof(Manager), "NetworkManager");
		L.EndClass();
	}
}
