/*
 * Registers UnityEngine.MeshCollider with Lua as MeshCollider, derived from Collider, without
 * members.
 */
using LuaInterface;

public class UnityEngine_MeshColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MeshCollider), typeof(UnityEngine.Collider), "MeshCollider");
		L.EndClass();
	}
}
