/*
 * Registers Spine's SkeletonDataAsset with Lua as a ScriptableObject subclass, exposing no members
 * of its own.
 */
using LuaInterface;

public class Spine_Unity_SkeletonDataAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonDataAsset), typeof(UnityEngine.ScriptableObject), "SkeletonDataAsset");
		L.EndClass();
	}
}
