/*
 * Registers UIPlayTween with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIPlayTweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIPlayTween), typeof(UnityEngine.MonoBehaviour), "UIPlayTween");
		L.EndClass();
	}
}
