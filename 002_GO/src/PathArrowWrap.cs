/*
 * Registers PathArrow with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class PathArrowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PathArrow), typeof(UnityEngine.MonoBehaviour), "PathArrow");
		L.EndClass();
	}
}
