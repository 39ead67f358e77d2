/*
 * Registers TweenVolume for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenVolumeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenVolume), typeof(UITweener), "TweenVolume");
		L.EndClass();
	}
}
