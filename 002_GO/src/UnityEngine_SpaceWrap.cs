/*
 * Registers the UnityEngine.Space enum with Lua under the name Space.
 */
using LuaInterface;

public class UnityEngine_SpaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Space), "Space");
		L.EndEnum();
	}
}
