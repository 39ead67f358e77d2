/*
 * Registers UnityEngine.TrackedReference with Lua as TrackedReference, derived from System.Object,
 * without members.
 */
using LuaInterface;

public class UnityEngine_TrackedReferenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TrackedReference), typeof(System.Object), "TrackedReference");
		L.EndClass();
	}
}
