/*
 * Registers AnimatedColor with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class AnimatedColorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimatedColor), typeof(UnityEngine.MonoBehaviour), "AnimatedColor");
		L.EndClass();
	}
}
