/*
 * Registers the UnityEngine.LightType enum with Lua under the name LightType.
 */
using LuaInterface;

public class UnityEngine_LightTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.LightType), "LightType");
		L.EndEnum();
	}
}
