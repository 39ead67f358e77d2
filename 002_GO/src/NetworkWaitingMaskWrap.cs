/*
 * Registers NetworkWaitingMask with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class NetworkWaitingMaskWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetworkWaitingMask), typeof(UnityEngine.MonoBehaviour), "NetworkWaitingMask");
		L.EndClass();
	}
}
