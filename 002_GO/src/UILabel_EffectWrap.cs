/*
 * Registers the UILabel.Effect enum with Lua as Effect, listing no values.
 */
using LuaInterface;

public class UILabel_EffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UILabel.Effect), "Effect");
		L.EndEnum();
	}
}
