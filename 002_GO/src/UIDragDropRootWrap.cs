/*
 * Registers UIDragDropRoot for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDragDropRootWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDragDropRoot), typeof(UnityEngine.MonoBehaviour), "UIDragDropRoot");
		L.EndClass();
	}
}
