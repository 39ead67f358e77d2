/*
 * Registers UnityEngine.BoxCollider with Lua as BoxCollider, derived from Collider, without
 * members.
 */
using LuaInterface;

public class UnityEngine_BoxColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.BoxCollider), typeof(UnityEngine.Collider), "BoxCollider");
		L.EndClass();
	}
}
