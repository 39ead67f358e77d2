/*
 * Registers UIEmojiManager for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIEmojiManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIEmojiManager), typeof(UnityEngine.MonoBehaviour), "UIEmojiManager");
		L.EndClass();
	}
}
