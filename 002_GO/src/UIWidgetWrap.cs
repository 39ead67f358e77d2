/*
 * Registers UIWidget with Lua as a subclass of UIRect, binding no members.
 */
using LuaInterface;

public class UIWidgetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIWidget), typeof(UIRect), "UIWidget");
		L.EndClass();
	}
}
