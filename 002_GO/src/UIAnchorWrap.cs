/*
 * Registers UIAnchor for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIAnchorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIAnchor), typeof(UnityEngine.MonoBehaviour), "UIAnchor");
		L.EndClass();
	}
}
