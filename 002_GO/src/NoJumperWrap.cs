/*
 * Registers NoJumper with Lua, with BaseTaskJumper as its base and no members.
 */
using LuaInterface;

public class NoJumperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NoJumper), typeof(BaseTaskJumper), "NoJumper");
		L.EndClass();
	}
}
