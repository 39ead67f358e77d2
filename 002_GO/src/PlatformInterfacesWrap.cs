/*
 * Registers PlatformInterfaces with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class PlatformInterfacesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformInterfaces), typeof(UnityEngine.MonoBehaviour), "PlatformInterfaces");
		L.EndClass();
	}
}
