/*
 * Registers UnityEngine.Camera with Lua as Camera, derived from Behaviour, without members.
 */
using LuaInterface;

public class UnityEngine_CameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Camera), typeof(UnityEngine.Behaviour), "Camera");
		L.EndClass();
	}
}
