/*
 * Registers UnityEngine.SphereCollider with Lua as SphereCollider, derived from Collider, without
 * members.
 */
using LuaInterface;

public class UnityEngine_SphereColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SphereCollider), typeof(UnityEngine.Collider), "SphereCollider");
		L.EndClass();
	}
}
