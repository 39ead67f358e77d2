/*
 * Registers MapGroundBlock with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class MapGroundBlockWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MapGroundBlock), typeof(UnityEngine.MonoBehaviour), "MapGroundBlock");
		L.EndClass();
	}
}
