/*
 * Registers UIScrollView with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIScrollViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIScrollView), typeof(UnityEngine.MonoBehaviour), "UIScrollView");
		L.EndClass();
	}
}
