/*
 * Registers UIDrawCall for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIDrawCallWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDrawCall), typeof(UnityEngine.MonoBehaviour), "UIDrawCall");
		L.EndClass();
	}
}
