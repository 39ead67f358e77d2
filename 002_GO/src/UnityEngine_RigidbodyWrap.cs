/*
 * Registers UnityEngine.Rigidbody with Lua as Rigidbody, derived from Component, without members.
 */
using LuaInterface;

public class UnityEngine_RigidbodyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rigidbody), typeof(UnityEngine.Component), "Rigidbody");
		L.EndClass();
	}
}
