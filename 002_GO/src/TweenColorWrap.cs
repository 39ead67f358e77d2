/*
 * Registers TweenColor for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenColorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenColor), typeof(UITweener), "TweenColor");
		L.EndClass();
	}
}
