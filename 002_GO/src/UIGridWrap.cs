/*
 * Registers UIGrid for Lua with base UIWidgetContainer and no members.
 */
using LuaInterface;

public class UIGridWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIGrid), typeof(UIWidgetContainer), "UIGrid");
		L.EndClass();
	}
}
