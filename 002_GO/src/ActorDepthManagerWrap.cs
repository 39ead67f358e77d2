/*
 * Registers ActorDepthManager with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class ActorDepthManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ActorDepthManager), typeof(System.Object), "ActorDepthManager");
		L.EndClass();
	}
}
