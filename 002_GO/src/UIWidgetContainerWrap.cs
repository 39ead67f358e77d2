/*
 * Registers UIWidgetContainer with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class UIWidgetContainerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIWidgetContainer), typeof(UnityEngine.MonoBehaviour), "UIWidgetContainer");
		L.EndClass();
	}
}
