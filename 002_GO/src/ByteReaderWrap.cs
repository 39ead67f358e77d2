/*
 * Registers ByteReader with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class ByteReaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ByteReader), typeof(System.Object), "ByteReader");
		L.EndClass();
	}
}
