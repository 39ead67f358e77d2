/*
 * Registers NetworkUtil with Lua, but none of its static helpers are exposed here.
 */
using LuaInterface;

public class NetworkUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetworkUtil), typeof(System.Object), "NetworkUtil");
		L.EndClass();
	}
}
