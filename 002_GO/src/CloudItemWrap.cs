/*
 * Registers CloudItem with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class CloudItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CloudItem), typeof(UnityEngine.MonoBehaviour), "CloudItem");
		L.EndClass();
	}
}
