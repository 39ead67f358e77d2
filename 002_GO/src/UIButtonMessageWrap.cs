/*
 * Registers UIButtonMessage for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIButtonMessageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonMessage), typeof(UnityEngine.MonoBehaviour), "UIButtonMessage");
		L.EndClass();
	}
}
