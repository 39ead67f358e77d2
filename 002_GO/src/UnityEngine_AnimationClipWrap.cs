/*
 * Registers UnityEngine.AnimationClip with Lua as AnimationClip, derived from Object, without
 * members.
 */
using LuaInterface;

public class UnityEngine_AnimationClipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationClip), typeof(UnityEngine.Object), "AnimationClip");
		L.EndClass();
	}
}
