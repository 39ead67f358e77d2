/*
 * Registers UnityEngine.WWW with Lua as WWW, derived from System.Object, without members.
 */
using LuaInterface;

public class UnityEngine_WWWWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.WWW), typeof(System.Object), "WWW");
		L.EndClass();
	}
}
