/*
 * Registers LuaFramework.SoundManager with Lua as SoundManager, with Manager as its base.
 */
using LuaInterface;

public class LuaFramework_SoundManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.SoundManager), typeof(Manager), "SoundManager");
		L.EndClass();
	}
}
