/*
 * Registers LuaFramework.ByteBuffer with Lua as ByteBuffer, with an Object base.
 */
using LuaInterface;

public class LuaFramework_ByteBufferWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ByteBuffer), typeof(System.Object), "ByteBuffer");
		L.EndClass();
	}
}
