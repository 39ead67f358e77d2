/*
 * Registers UIHeroSoulSprite with Lua, with UISprite as base and no members.
 */
using LuaInterface;

public class UIHeroSoulSpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIHeroSoulSprite), typeof(UISprite), "UIHeroSoulSprite");
		L.EndClass();
	}
}
