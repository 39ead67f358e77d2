/*
 * Registers TweenValue for Lua with base UITweener and no members.
 */
using LuaInterface;

public class TweenValueWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TweenValue), typeof(UITweener), "TweenValue");
		L.EndClass();
	}
}
