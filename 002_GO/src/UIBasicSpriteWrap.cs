/*
 * Registers UIBasicSprite for Lua with base UIWidget and no members.
 */
using LuaInterface;

public class UIBasicSpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIBasicSprite), typeof(UIWidget), "UIBasicSprite");
		L.EndClass();
	}
}
