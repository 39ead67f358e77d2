/*
 * Registers UIButtonOffset for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIButtonOffsetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonOffset), typeof(UnityEngine.MonoBehaviour), "UIButtonOffset");
		L.EndClass();
	}
}
