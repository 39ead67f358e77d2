/*
 * Registers TweenFill for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenFillWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenFill), typeof(UITweener), "TweenFill");
		L.EndClass();
	}
}
