/*
 * Registers TweenAlphaRespective for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenAlphaRespectiveWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenAlphaRespective), typeof(UITweener), "TweenAlphaRespective");
		L.EndClass();
	}
}
