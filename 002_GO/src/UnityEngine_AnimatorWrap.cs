/*
 * Registers UnityEngine.Animator with Lua as Animator, derived from Behaviour, without members.
 */
using LuaInterface;

public class UnityEngine_AnimatorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Animator), typeof(UnityEngine.Behaviour), "Animator");
		L.EndClass();
	}
}
