/*
 * Registers Spine's SkeletonAnimation with Lua as a subclass of SkeletonRenderer, with no own
 * members.
 */
using LuaInterface;

public class Spine_Unity_SkeletonAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonAnimation), typeof(Spine.Unity.SkeletonRenderer), "SkeletonAnimation");
		L.EndClass();
	}
}
