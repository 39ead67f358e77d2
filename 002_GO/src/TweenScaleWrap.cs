/*
 * Registers TweenScale for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenScaleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenScale), typeof(UITweener), "TweenScale");
		L.EndClass();
	}
}
