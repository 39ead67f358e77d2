/*
 * Registers PassData with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class PassDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PassData), typeof(System.Object), "PassData");
		L.EndClass();
	}
}
