/*
 * Registers UITable with Lua as a subclass of UIWidgetContainer, binding no members.
 */
using LuaInterface;

public class UITableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UITable), typeof(UIWidgetContainer), "UITable");
		L.EndClass();
	}
}
