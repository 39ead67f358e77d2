/*
 * Registers UITweener with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class UITweenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UITweener), typeof(UnityEngine.MonoBehaviour), "UITweener");
		L.EndClass();
	}
}
