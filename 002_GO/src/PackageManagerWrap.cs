/*
 * Registers PackageManager with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class PackageManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PackageManager), typeof(UnityEngine.MonoBehaviour), "PackageManager");
		L.EndClass();
	}
}
