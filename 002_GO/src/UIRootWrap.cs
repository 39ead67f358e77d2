/*
 * Registers UIRoot with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIRootWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIRoot), typeof(UnityEngine.MonoBehaviour), "UIRoot");
		L.EndClass();
	}
}
