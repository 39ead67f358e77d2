/*
 * Registers TweenRotation for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenRotationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenRotation), typeof(UITweener), "TweenRotation");
		L.EndClass();
	}
}
