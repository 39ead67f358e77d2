/*
 * Registers the UnityEngine.PlayMode enum with Lua under the name PlayMode.
 */
using LuaInterface;

public class UnityEngine_PlayModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.PlayMode), "PlayMode");
		L.EndEnum();
	}
}
