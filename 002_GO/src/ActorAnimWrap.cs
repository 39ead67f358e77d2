/*
 * Registers ActorAnim with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class ActorAnimWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ActorAnim), typeof(UnityEngine.MonoBehaviour), "ActorAnim");
		L.EndClass();
	}
}
