/*
 * Registers TweenTransform for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenTransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenTransform), typeof(UITweener), "TweenTransform");
		L.EndClass();
	}
}
