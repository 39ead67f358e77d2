/*
 * Registers AnimatedWidget with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class AnimatedWidgetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimatedWidget), typeof(UnityEngine.MonoBehaviour), "AnimatedWidget");
		L.EndClass();
	}
}
