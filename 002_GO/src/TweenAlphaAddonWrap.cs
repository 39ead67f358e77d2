/*
 * Registers TweenAlphaAddon for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenAlphaAddonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenAlphaAddon), typeof(UITweener), "TweenAlphaAddon");
		L.EndClass();
	}
}
