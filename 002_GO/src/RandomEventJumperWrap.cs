/*
 * Registers RandomEventJumper with Lua, with BaseTaskJumper as its base and no members.
 */
using LuaInterface;

public class RandomEventJumperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RandomEventJumper), typeof(BaseTaskJumper), "RandomEventJumper");
		L.EndClass();
	}
}
