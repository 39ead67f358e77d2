/*
 * Registers UIGradientSprite for Lua with base UISprite and no members.
 */
using LuaInterface;

public class UIGradientSpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIGradientSprite), typeof(UISprite), "UIGradientSprite");
		L.EndClass();
	}
}
