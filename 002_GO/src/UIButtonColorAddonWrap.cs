/*
 * Registers UIButtonColorAddon for Lua with base UIButtonColor and no members.
 */
using LuaInterface;

public class UIButtonColorAddonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonColorAddon), typeof(UIButtonColor), "UIButtonColorAddon");
		L.EndClass();
	}
}
