/*
 * Registers UIButtonRotation for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIButtonRotationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonRotation), typeof(UnityEngine.MonoBehaviour), "UIButtonRotation");
		L.EndClass();
	}
}
