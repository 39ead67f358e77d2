/*
 * Registers UIButtonColor for Lua with base UIWidgetContainer and no members.
 */
using LuaInterface;

public class UIButtonColorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonColor), typeof(UIWidgetContainer), "UIButtonColor");
		L.EndClass();
	}
}
