/*
 * Registers the nested UIWidget.Pivot enum with Lua under the name Pivot.
 */
using LuaInterface;

public class UIWidget_PivotWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIWidget.Pivot), "Pivot");
		L.EndEnum();
	}
}
