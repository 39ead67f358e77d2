/*
 * Registers UIProgressBar with Lua as a UIWidgetContainer subclass, adding no members.
 */
using LuaInterface;

public class UIProgressBarWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIProgressBar), typeof(UIWidgetContainer), "UIProgressBar");
		L.EndClass();
	}
}
