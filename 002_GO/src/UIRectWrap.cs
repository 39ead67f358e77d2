/*
 * Registers UIRect with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIRectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIRect), typeof(UnityEngine.MonoBehaviour), "UIRect");
		L.EndClass();
	}
}
