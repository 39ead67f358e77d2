/*
 * Registers UIKeyNavigation with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIKeyNavigationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIKeyNavigation), typeof(UnityEngine.MonoBehaviour), "UIKeyNavigation");
		L.EndClass();
	}
}
