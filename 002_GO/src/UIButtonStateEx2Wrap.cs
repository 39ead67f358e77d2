/*
 * Registers UIButtonStateEx2 for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIButtonStateEx2Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonStateEx2), typeof(UnityEngine.MonoBehaviour), "UIButtonStateEx2");
		L.EndClass();
	}
}
