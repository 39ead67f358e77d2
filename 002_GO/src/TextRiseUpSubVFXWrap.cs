/*
 * Registers TextRiseUpSubVFX for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class TextRiseUpSubVFXWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TextRiseUpSubVFX), typeof(UnityEngine.MonoBehaviour), "TextRiseUpSubVFX");
		L.EndClass();
	}
}
