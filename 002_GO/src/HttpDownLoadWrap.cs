/*
 * Registers HttpDownLoad with Lua as a plain object type, exposing no members.
 */
using LuaInterface;

public class HttpDownLoadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HttpDownLoad), typeof(System.Object), "HttpDownLoad");
		L.EndClass();
	}
}
