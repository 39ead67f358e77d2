/*
 * Registers the UILabel.Overflow enum with Lua as Overflow, listing no values.
 */
using LuaInterface;

public class UILabel_OverflowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UILabel.Overflow), "Overflow");
		L.EndEnum();
	}
}
