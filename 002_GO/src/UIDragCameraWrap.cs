/*
 * Registers UIDragCamera for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDragCameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDragCamera), typeof(UnityEngine.MonoBehaviour), "UIDragCamera");
		L.EndClass();
	}
}
