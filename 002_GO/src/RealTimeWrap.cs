/*
 * Registers RealTime with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class RealTimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RealTime), typeof(UnityEngine.MonoBehaviour), "RealTime");
		L.EndClass();
	}
}
