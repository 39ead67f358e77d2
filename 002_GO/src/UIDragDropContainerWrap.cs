/*
 * Registers UIDragDropContainer for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDragDropContainerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDragDropContainer), typeof(UnityEngine.MonoBehaviour), "UIDragDropContainer");
		L.EndClass();
	}
}
