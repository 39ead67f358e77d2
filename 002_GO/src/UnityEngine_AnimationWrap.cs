/*
 * Registers UnityEngine.Animation with Lua as Animation, derived from Behaviour, without members.
 */
using LuaInterface;

public class UnityEngine_AnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Animation), typeof(UnityEngine.Behaviour), "Animation");
		L.EndClass();
	}
}
