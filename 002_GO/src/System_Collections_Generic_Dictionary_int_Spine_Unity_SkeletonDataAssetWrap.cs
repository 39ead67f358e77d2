/*
 * Registers Dictionary<int, Spine.Unity.SkeletonDataAsset> for Lua as
 * Dictionary_int_Spine_Unity_SkeletonDataAsset, with base System.Object and no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_int_Spine_Unity_SkeletonDataAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>), typeof(System.Object), "Dictionary_int_Spine_Unity_SkeletonDataAsset");
		L.EndClass();
	}
}
