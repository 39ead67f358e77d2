/*
 * Registers UnityEngine.AnimationState with Lua as AnimationState, derived from TrackedReference,
 * without members.
 */
using LuaInterface;

public class UnityEngine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationState), typeof(UnityEngine.TrackedReference), "AnimationState");
		L.EndClass();
	}
}
