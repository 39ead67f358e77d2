/*
 * Registers TextRiseUpVFX for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class TextRiseUpVFXWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TextRiseUpVFX), typeof(UnityEngine.MonoBehaviour), "TextRiseUpVFX");
		L.EndClass();
	}
}
