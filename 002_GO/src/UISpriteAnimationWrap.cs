/*
 * Registers UISpriteAnimation with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UISpriteAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UISpriteAnimation), typeof(UnityEngine.MonoBehaviour), "UISpriteAnimation");
		L.EndClass();
	}
}
