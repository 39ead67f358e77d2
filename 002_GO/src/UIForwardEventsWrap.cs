/*
 * Registers UIForwardEvents for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIForwardEventsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIForwardEvents), typeof(UnityEngine.MonoBehaviour), "UIForwardEvents");
		L.EndClass();
	}
}
