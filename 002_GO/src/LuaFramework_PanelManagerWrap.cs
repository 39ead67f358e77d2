/*
 * Registers LuaFramework.PanelManager with Lua as PanelManager, with Manager as its base.
 */
using LuaInterface;

public class LuaFramework_PanelManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.PanelManager), typeof(Manager), "PanelManager");
		L.EndClass();
	}
}
