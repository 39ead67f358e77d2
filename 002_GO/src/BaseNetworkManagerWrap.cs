/*
 * Registers BaseNetworkManager with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class BaseNetworkManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BaseNetworkManager), typeof(System.Object), "BaseNetworkManager");
		L.EndClass();
	}
}
