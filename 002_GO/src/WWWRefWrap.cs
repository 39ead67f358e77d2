/*
 * Registers WWWRef with Lua as a plain System.Object subclass, binding no members.
 */
using LuaInterface;

public class WWWRefWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WWWRef), typeof(System.Object), "WWWRef");
		L.EndClass();
	}
}
