/*
 * Registers BMGlyph with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class BMGlyphWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BMGlyph), typeof(System.Object), "BMGlyph");
		L.EndClass();
	}
}
