/*
 * Registers TweenAlpha for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenAlphaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenAlpha), typeof(UITweener), "TweenAlpha");
		L.EndClass();
	}
}
