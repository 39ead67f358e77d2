/*
 * Registers the UnityEngine.KeyCode enum with Lua under the name KeyCode.
 */
using LuaInterface;

public class UnityEngine_KeyCodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.KeyCode), "KeyCode");
		L.EndEnum();
	}
}
