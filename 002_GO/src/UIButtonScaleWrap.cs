/*
 * Registers UIButtonScale for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIButtonScaleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonScale), typeof(UnityEngine.MonoBehaviour), "UIButtonScale");
		L.EndClass();
	}
}
