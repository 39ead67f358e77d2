/*
 * Registers UI2DSprite for Lua with base UIBasicSprite and no members.
 */
using LuaInterface;

public class UI2DSpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI2DSprite), typeof(UIBasicSprite), "UI2DSprite");
		L.EndClass();
	}
}
