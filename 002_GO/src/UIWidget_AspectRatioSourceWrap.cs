/*
 * Registers the nested UIWidget.AspectRatioSource enum with Lua as AspectRatioSource.
 */
using LuaInterface;

public class UIWidget_AspectRatioSourceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIWidget.AspectRatioSource), "AspectRatioSource");
		L.EndEnum();
	}
}
