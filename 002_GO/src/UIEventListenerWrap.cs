/*
 * Registers UIEventListener for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIEventListenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIEventListener), typeof(UnityEngine.MonoBehaviour), "UIEventListener");
		L.EndClass();
	}
}
