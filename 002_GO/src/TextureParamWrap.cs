/*
 * Registers TextureParam for Lua with base System.Object and no members.
 */
using LuaInterface;

public class TextureParamWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TextureParam), typeof(System.Object), "TextureParam");
		L.EndClass();
	}
}
