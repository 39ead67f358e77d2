/*
 * Registers TweenOrthoSize for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenOrthoSizeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenOrthoSize), typeof(UITweener), "TweenOrthoSize");
		L.EndClass();
	}
}
