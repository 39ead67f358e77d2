/*
 * Registers the UnityEngine.RuntimePlatform enum with Lua under the name RuntimePlatform.
 */
using LuaInterface;

public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RuntimePlatform), "RuntimePlatform");
		L.EndEnum();
	}
}
