/*
 * Registers SimpleProfile with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class SimpleProfileWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SimpleProfile), typeof(System.Object), "SimpleProfile");
		L.EndClass();
	}
}
