/*
 * Registers TweenFOV for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenFOVWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenFOV), typeof(UITweener), "TweenFOV");
		L.EndClass();
	}
}
