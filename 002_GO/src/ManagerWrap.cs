/*
 * Registers Manager with Lua, with Base as its base and no members.
 */
using LuaInterface;

public class ManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Manager), typeof(Base), "Manager");
		L.EndClass();
	}
}
