/*
 * Registers UIFont for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIFontWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIFont), typeof(UnityEngine.MonoBehaviour), "UIFont");
		L.EndClass();
	}
}
