/*
 * Registers UIToggle with Lua as a subclass of UIWidgetContainer, binding no members.
 */
using LuaInterface;

public class UIToggleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIToggle), typeof(UIWidgetContainer), "UIToggle");
		L.EndClass();
	}
}
