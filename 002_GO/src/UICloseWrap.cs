/*
 * Registers UIClose for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UICloseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIClose), typeof(UnityEngine.MonoBehaviour), "UIClose");
		L.EndClass();
	}
}
