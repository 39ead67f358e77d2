/*
 * Registers UIWrapContent with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class UIWrapContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIWrapContent), typeof(UnityEngine.MonoBehaviour), "UIWrapContent");
		L.EndClass();
	}
}
