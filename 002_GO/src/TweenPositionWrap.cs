/*
 * Registers TweenPosition for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenPositionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenPosition), typeof(UITweener), "TweenPosition");
		L.EndClass();
	}
}
