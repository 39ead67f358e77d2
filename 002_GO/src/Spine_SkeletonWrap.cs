/*
 * Registers Spine.Skeleton with Lua as Skeleton, deriving from System.Object, with no members.
 */
using LuaInterface;

public class Spine_SkeletonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Skeleton), typeof(System.Object), "Skeleton");
		L.EndClass();
	}
}
