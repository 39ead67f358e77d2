/*
 * Registers DateTime for Lua with no base type and no members.
 */
using LuaInterface;

public class System_DateTimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.DateTime), null, "DateTime");
		L.EndClass();
	}
}
