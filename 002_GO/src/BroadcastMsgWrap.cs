/*
 * Registers BroadcastMsg with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class BroadcastMsgWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BroadcastMsg), typeof(System.Object), "BroadcastMsg");
		L.EndClass();
	}
}
