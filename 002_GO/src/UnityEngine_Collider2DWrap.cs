/*
 * Registers UnityEngine.Collider2D with Lua as Collider2D, derived from Behaviour, without
 * members.
 */
using LuaInterface;

public class UnityEngine_Collider2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Collider2D), typeof(UnityEngine.Behaviour), "Collider2D");
		L.EndClass();
	}
}
