/*
 * Registers InvadeTroop with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class InvadeTroopWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(InvadeTroop), typeof(System.Object), "InvadeTroop");
		L.EndClass();
	}
}
