/*
 * Registers FontManager with Lua as a MonoBehaviour class, binding no members.
 */
using LuaInterface;

public class FontManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FontManager), typeof(UnityEngine.MonoBehaviour), "FontManager");
		L.EndClass();
	}
}
