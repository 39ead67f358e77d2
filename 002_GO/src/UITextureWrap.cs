/*
 * Registers UITexture with Lua as a subclass of UIBasicSprite, binding no members.
 */
using LuaInterface;

public class UITextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UITexture), typeof(UIBasicSprite), "UITexture");
		L.EndClass();
	}
}
