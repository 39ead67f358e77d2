/*
 * Registers RandomEvent with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class RandomEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RandomEvent), typeof(System.Object), "RandomEvent");
		L.EndClass();
	}
}
