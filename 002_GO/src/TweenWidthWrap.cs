/*
 * Registers TweenWidth for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenWidthWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenWidth), typeof(UITweener), "TweenWidth");
		L.EndClass();
	}
}
