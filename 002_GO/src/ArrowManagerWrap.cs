/*
 * Registers ArrowManager with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class ArrowManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ArrowManager), typeof(UnityEngine.MonoBehaviour), "ArrowManager");
		L.EndClass();
	}
}
