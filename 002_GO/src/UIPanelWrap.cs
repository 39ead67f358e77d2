/*
 * Registers UIPanel with Lua as a UIRect subclass, adding no members.
 */
using LuaInterface;

public class UIPanelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIPanel), typeof(UIRect), "UIPanel");
		L.EndClass();
	}
}
