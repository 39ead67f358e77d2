/*
 * Registers UIDraggableCamera for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDraggableCameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDraggableCamera), typeof(UnityEngine.MonoBehaviour), "UIDraggableCamera");
		L.EndClass();
	}
}
