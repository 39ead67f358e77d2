/*
 * Registers UITextList with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class UITextListWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UITextList), typeof(UnityEngine.MonoBehaviour), "UITextList");
		L.EndClass();
	}
}
