/*
 * Registers BroadcastCtrl with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class BroadcastCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BroadcastCtrl), typeof(UnityEngine.MonoBehaviour), "BroadcastCtrl");
		L.EndClass();
	}
}
