/*
 * Registers UIDragDropItem for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDragDropItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDragDropItem), typeof(UnityEngine.MonoBehaviour), "UIDragDropItem");
		L.EndClass();
	}
}
