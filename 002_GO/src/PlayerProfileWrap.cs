/*
 * Registers PlayerProfile with Lua, but none of its static methods are exposed here.
 */
using LuaInterface;

public class PlayerProfileWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlayerProfile), typeof(System.Object), "PlayerProfile");
		L.EndClass();
	}
}
