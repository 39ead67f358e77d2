/*
 * Registers UIAnimation for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIAnimation), typeof(UnityEngine.MonoBehaviour), "UIAnimation");
		L.EndClass();
	}
}
