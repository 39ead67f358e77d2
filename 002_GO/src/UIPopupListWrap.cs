/*
 * Registers UIPopupList with Lua as a UIWidgetContainer subclass, adding no members.
 */
using LuaInterface;

public class UIPopupListWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIPopupList), typeof(UIWidgetContainer), "UIPopupList");
		L.EndClass();
	}
}
