/*
 * Registers LuaFramework.GameManager with Lua as GameManager, with Manager as its base.
 */
using LuaInterface;

public class LuaFramework_GameManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GameManager), typeof(Manager), "GameManager");
		L.EndClass();
	}
}
