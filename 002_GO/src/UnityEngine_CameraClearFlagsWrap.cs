/*
 * Registers the UnityEngine.CameraClearFlags enum with Lua under the name CameraClearFlags.
 */
using LuaInterface;

public class UnityEngine_CameraClearFlagsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.CameraClearFlags), "CameraClearFlags");
		L.EndEnum();
	}
}
