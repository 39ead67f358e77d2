/*
 * Registers UIScrollBar with Lua as a UIProgressBar subclass, adding no members.
 */
using LuaInterface;

public class UIScrollBarWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIScrollBar), typeof(UIProgressBar), "UIScrollBar");
		L.EndClass();
	}
}
