/*
 * Registers UIDragObject for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDragObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDragObject), typeof(UnityEngine.MonoBehaviour), "UIDragObject");
		L.EndClass();
	}
}
