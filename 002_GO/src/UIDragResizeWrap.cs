/*
 * Registers UIDragResize for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDragResizeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDragResize), typeof(UnityEngine.MonoBehaviour), "UIDragResize");
		L.EndClass();
	}
}
