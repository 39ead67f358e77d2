/*
 * Registers SpringPosition with Lua as a MonoBehaviour subclass, exposing no members of its own.
 */
using LuaInterface;

public class SpringPositionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpringPosition), typeof(UnityEngine.MonoBehaviour), "SpringPosition");
		L.EndClass();
	}
}
