/*
 * Registers GlobalMapCloud with Lua as a MonoBehaviour class, adding no members.
 */
using LuaInterface;

public class GlobalMapCloudWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalMapCloud), typeof(UnityEngine.MonoBehaviour), "GlobalMapCloud");
		L.EndClass();
	}
}
