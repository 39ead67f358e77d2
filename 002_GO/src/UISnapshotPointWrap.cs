/*
 * Registers UISnapshotPoint with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UISnapshotPointWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UISnapshotPoint), typeof(UnityEngine.MonoBehaviour), "UISnapshotPoint");
		L.EndClass();
	}
}
