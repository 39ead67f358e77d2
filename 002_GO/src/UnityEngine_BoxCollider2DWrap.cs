/*
 * Registers UnityEngine.BoxCollider2D with Lua as BoxCollider2D, derived from Collider2D, without
 * members.
 */
using LuaInterface;

public class UnityEngine_BoxCollider2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.BoxCollider2D), typeof(UnityEngine.Collider2D), "BoxCollider2D");
		L.EndClass();
	}
}
