/*
 * Registers the UnityEngine.WrapMode enum with Lua under the name WrapMode.
 */
using LuaInterface;

public class UnityEngine_WrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.WrapMode), "WrapMode");
		L.EndEnum();
	}
}
