/*
 * Registers ManyActorAnimItem with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class ManyActorAnimItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ManyActorAnimItem), typeof(UnityEngine.MonoBehaviour), "ManyActorAnimItem");
		L.EndClass();
	}
}
