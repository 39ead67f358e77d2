/*
 * Registers UIButtonActivate for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIButtonActivateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonActivate), typeof(UnityEngine.MonoBehaviour), "UIButtonActivate");
		L.EndClass();
	}
}
