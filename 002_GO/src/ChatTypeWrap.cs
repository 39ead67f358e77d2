/*
 * Registers ChatType with Lua as an enum, with no values added.
 */
using LuaInterface;

public class ChatTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ChatType), "ChatType");
		L.EndEnum();
	}
}
