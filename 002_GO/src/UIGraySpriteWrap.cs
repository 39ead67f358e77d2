/*
 * Registers UIGraySprite for Lua with base UISprite and no members.
 */
using LuaInterface;

public class UIGraySpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIGraySprite), typeof(UISprite), "UIGraySprite");
		L.EndClass();
	}
}
