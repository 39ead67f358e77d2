/*
 * Registers TweenHeight for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenHeightWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenHeight), typeof(UITweener), "TweenHeight");
		L.EndClass();
	}
}
