/*
 * Registers NGUIDebug with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class NGUIDebugWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NGUIDebug), typeof(UnityEngine.MonoBehaviour), "NGUIDebug");
		L.EndClass();
	}
}
