/*
 * Registers AnimatedAlpha with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class AnimatedAlphaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimatedAlpha), typeof(UnityEngine.MonoBehaviour), "AnimatedAlpha");
		L.EndClass();
	}
}
