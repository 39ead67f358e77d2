/*
 * Registers Spine's SkeletonRenderer with Lua as a MonoBehaviour subclass, exposing no members of
 * its own.
 */
using LuaInterface;

public class Spine_Unity_SkeletonRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonRenderer), typeof(UnityEngine.MonoBehaviour), "SkeletonRenderer");
		L.EndClass();
	}
}
