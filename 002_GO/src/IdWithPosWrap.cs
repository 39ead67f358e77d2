/*
 * Registers IdWithPos with Lua as a plain object type, exposing no members.
 */
using LuaInterface;

public class IdWithPosWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(IdWithPos), typeof(System.Object), "IdWithPos");
		L.EndClass();
	}
}
