/*
 * Registers ServerItem with Lua as a MonoBehaviour subclass, exposing no members of its own.
 */
using LuaInterface;

public class ServerItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ServerItem), typeof(UnityEngine.MonoBehaviour), "ServerItem");
		L.EndClass();
	}
}
