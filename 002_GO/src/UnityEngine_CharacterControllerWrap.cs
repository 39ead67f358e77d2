/*
 * Registers UnityEngine.CharacterController with Lua as CharacterController, derived from
 * Collider, binding no members.
 */
using LuaInterface;

public class UnityEngine_CharacterControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CharacterController), typeof(UnityEngine.Collider), "CharacterController");
		L.EndClass();
	}
}
