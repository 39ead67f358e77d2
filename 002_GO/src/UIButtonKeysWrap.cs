/*
 * Registers UIButtonKeys for Lua with base UIKeyNavigation and no members.
 */
using LuaInterface;

public class UIButtonKeysWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonKeys), typeof(UIKeyNavigation), "UIButtonKeys");
		L.EndClass();
	}
}
