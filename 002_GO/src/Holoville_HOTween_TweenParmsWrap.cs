/*
 * Registers TweenParms with Lua as a subclass of ABSTweenComponentParms, adding no members of its
 * own.
 */
using LuaInterface;

public class Holoville_HOTween_TweenParmsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Holoville.HOTween.TweenParms), typeof(Holoville.HOTween.Core.ABSTweenComponentParms), "TweenParms");
		L.EndClass();
	}
}
