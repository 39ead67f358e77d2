/*
 * Registers UIButtonColorEx for Lua with base UIWidgetContainer and no members.
 */
using LuaInterface;

public class UIButtonColorExWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonColorEx), typeof(UIWidgetContainer), "UIButtonColorEx");
		L.EndClass();
	}
}
