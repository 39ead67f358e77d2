/*
 * Registers UnityEngine.Collider with Lua as Collider, derived from Component, without members.
 */
using LuaInterface;

public class UnityEngine_ColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Collider), typeof(UnityEngine.Component), "Collider");
		L.EndClass();
	}
}
