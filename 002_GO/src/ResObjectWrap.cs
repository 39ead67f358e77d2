/*
 * Registers ResObject with Lua under its own name, deriving from System.Object, with no members.
 */
using LuaInterface;

public class ResObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResObject), typeof(System.Object), "ResObject");
		L.EndClass();
	}
}
