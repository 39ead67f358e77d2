/*
 * Registers ResourceChangeItem with Lua as a MonoBehaviour subclass, exposing no members of its
 * own.
 */
using LuaInterface;

public class ResourceChangeItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResourceChangeItem), typeof(UnityEngine.MonoBehaviour), "ResourceChangeItem");
		L.EndClass();
	}
}
