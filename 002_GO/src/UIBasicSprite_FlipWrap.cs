/*
 * Registers the nested UIBasicSprite.Flip enum for Lua as Flip, no entries.
 */
using LuaInterface;

public class UIBasicSprite_FlipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIBasicSprite.Flip), "Flip");
		L.EndEnum();
	}
}
