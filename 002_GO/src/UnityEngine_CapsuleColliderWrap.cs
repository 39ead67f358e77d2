/*
 * Registers UnityEngine.CapsuleCollider with Lua as CapsuleCollider, derived from Collider,
 * binding no members.
 */
using LuaInterface;

public class UnityEngine_CapsuleColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CapsuleCollider), typeof(UnityEngine.Collider), "CapsuleCollider");
		L.EndClass();
	}
}
