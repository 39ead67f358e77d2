/*
 * Registers UIDragScrollView for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDragScrollViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDragScrollView), typeof(UnityEngine.MonoBehaviour), "UIDragScrollView");
		L.EndClass();
	}
}
