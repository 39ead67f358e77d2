/*
 * Registers TraderData for Lua with base System.Object and no members.
 */
using LuaInterface;

public class TraderDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TraderData), typeof(System.Object), "TraderData");
		L.EndClass();
	}
}
